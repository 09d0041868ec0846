/*
 * Generic result wrapper whose constructor sets success to true; data is untyped and message is
 * optional.
 */
namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    public class WxResultRespones
    {
        public WxResultRespones()
        {
            success = true;
        }
        public bool success { get; set; }

        public object data { get; set; }


        public string message { get; set; }


    }
}
