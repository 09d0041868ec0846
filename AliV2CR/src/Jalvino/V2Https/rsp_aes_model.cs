/*
 * Holds a response code and two random strings as settable properties.
 */
namespace Jalvino.V2Https
{
    public class rsp_aes_model
    {
        public string random_str_a { get; set; }
        public string random_str_b { get; set; }
        public string code { get; set; }
    }
}
