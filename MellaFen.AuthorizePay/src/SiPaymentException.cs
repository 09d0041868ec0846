/*
 * Payment failure that can carry an error code and message plus a sub-code and sub-message, each
 * exposed through a read-only property. The code-taking constructors build Message by joining
 * their parts with colons. The parameterless and single-message forms leave all four parts null.
 */
namespace MellaFen.AuthorizePay
{
    using System;

    public class SiPaymentException : Exception
    {
        private string _errorCode;
        private string _errorMsg;
        private string _subErrorCode;
        private string _subErrorMsg;

        public SiPaymentException()
        {
        }

        public SiPaymentException(string message) : base(message)
        {
        }

        /// <summary>
        /// Message becomes errorCode + ":" + errorMsg, so ("E1", "timeout") gives "E1:timeout". The
        /// two sub-fields stay null.
        /// </summary>
        public SiPaymentException(string errorCode, string errorMsg) : base(errorCode + ":" + errorMsg)
        {
            this._errorCode = errorCode;
            this._errorMsg = errorMsg;
        }

        /// <summary>
        /// All four parts are joined with colons, so ("E1", "fail", "S2", "timeout") gives
        /// "E1:fail:S2:timeout". A null part adds nothing but keeps its colons, because
        /// string.Concat treats null as empty.
        /// </summary>
        public SiPaymentException(string errorCode, string errorMsg, string subErrorCode, string subErrorMsg) : base(string.Concat(new object[] { errorCode, ":", errorMsg, ":", subErrorCode, ":", subErrorMsg }))
        {
            this._errorCode = errorCode;
            this._errorMsg = errorMsg;
            this._subErrorCode = subErrorCode;
            this._subErrorMsg = subErrorMsg;
        }

        public string ErrorCode
        {
            get
            {
                return this._errorCode;
            }
        }

        public string ErrorMsg
        {
            get
            {
                return this._errorMsg;
            }
        }

        public string SubErrorCode
        {
            get
            {
                return this._subErrorCode;
            }
        }

        public string SubErrorMsg
        {
            get
            {
                return this._subErrorMsg;
            }
        }
    }
}
