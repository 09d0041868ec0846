/*
 * Carries an update response: status code, message, app code, minimum and current version strings,
 * and a URL.
 */
using System;

namespace ZalreNo
{
    public class UpdateOut
    {
        public int code { get; set; }
        public string msg { get; set; }
        public string app_code { get; set; }
        public string MinVersion { get; set; }
        public string Version { get; set; }
        public string URL { get; set; }
    }
}
