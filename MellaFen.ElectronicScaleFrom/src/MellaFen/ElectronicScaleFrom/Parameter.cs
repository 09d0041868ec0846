/*
 * Scale download options. AclasScale parses WeighingUnit with int.Parse, so it must stay numeric.
 */
namespace MellaFen.ElectronicScaleFrom
{
    public class Parameter
    {
        public string FontSize { get; set; }
        public string WeighingUnit { get; set; }

        public Parameter()
        {
            this.FontSize = "21";
            this.WeighingUnit = "4";
        }
    }
}
