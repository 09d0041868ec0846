/*
 * One target scale. Both download paths read only Ip, from a list of these.
 */
namespace MellaFen.ElectronicScaleFrom
{
    public class Scales
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Ip { get; set; }
        public string Port { get; set; }
        public string Describe { get; set; }
    }
}
