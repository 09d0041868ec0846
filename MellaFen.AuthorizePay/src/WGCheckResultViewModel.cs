/*
 * Result of a WG check: whether to quit, whether to show the interference form, an error message
 * and a warning time. Setters are internal, and ShowInterferenceFrom starts true.
 */
namespace MellaFen.AuthorizePay
{
    public class WGCheckResultViewModel
    {
        public bool NeedQuit { get; internal set; }
        public bool ShowInterferenceFrom { get; internal set; } = true;
        public string ErrorMessage { get; internal set; }
        public int WarnTime { get; internal set; }
    }
}
