/*
 * Wraps the MsgType enum that MenuClickResponseMsg.type uses to classify the message returned
 * after a menu click.
 */
using System;

namespace MellaFen.Client.Model.Enum
{
    public class MenuClickResponseMsgtype
    {
        public enum MsgType
        {
            normal,
            info,
            error,
            confirm,
            succeed,
            warning,
            loginTimeout,
            unAuthorized,
            isNotExist
        }
    }
}
