/*
 * Plain record of a salesman's id, code and name, with no behaviour.
 */
using MellaFen.WebApi.Client.Common.Serialization.Biz;


namespace MellaFen.WebApi.Client.Common.Models
{
    public class Salesman
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
