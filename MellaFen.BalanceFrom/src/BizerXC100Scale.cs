using Bizerba.RIK.BizOposLib;
using MellaFen.Common;
using System;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 碧彩XC100电子秤
    /// </summary>
    public class BizerXC100Scale : BalanceBaseNew
    {
        /// <summary>
        /// 是已经初始化
        /// </summary>
        public static bool IsInit
        {
            // Reads the shared static instance. It is false until GetBalanceInfo has created it,
            // and again once the library is disposed.
            get
            {
                if (scal != null)
                {
                    return scal.IsInit;
                }
                return false;
            }
        }
        /// <summary>
        /// 电子秤 接口类
        /// </summary>
        static BizScale scal;

        /// <summary>
        /// 去皮重
        /// </summary>
        decimal Tare = 0;
        public override string GetName()
        {
            return "碧彩XC100";
        }
        public override Balance GetBalanceInfo()
        {
            decimal tempVal = 0;
            string msg = string.Empty;
            bool issuccess;
            try
            {
                // The serial port is closed, and the library is initialised and disposed on every
                // read. IsSuccess is true only when the scale initialised and a weight was read;
                // otherwise Net is 0.
                _portCom.Close();
                Init();
                issuccess = false;
                if (scal != null && scal.IsInit)
                {
                    tempVal = scal.GetCurrentWeight();
                    issuccess = true;
                }
                Dispos();
            }
            catch (Exception exp)
            {
                msg = exp.Message;
                issuccess = false;
            }
            return new Balance { IsSuccess = issuccess, Net = tempVal, Msg = msg };
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            scal = BizScale.GetInstance();
            scal.Initilize();
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        private void Dispos()
        {
            if (scal != null)
            {
                scal.Dispose();
            }
        }


        /// <summary>
        /// 去皮
        /// </summary>
        /// <returns></returns>
        public override Status SetTare()
        {
            // Like GetBalanceInfo, each call initialises the library and disposes it after.
            Init();
            if (IsInit)
            {
                // The library takes tare as an integer of the weight times 1000. For example,
                // 0.250 becomes 250.
                Tare = scal.GetCurrentWeight() * 1000;
                scal.Tare = Convert.ToInt32(Tare);
                Dispos();
                return Status.Success;
            }
            Dispos();
            return Status.Error;
        }

        /// <summary>
        /// 清除皮重
        /// </summary>
        /// <returns></returns>
        public override Status ClearTare()
        {
            Init();
            if (IsInit)
            {
                Tare = 0;
                scal.Tare = 0;
                // Clearing tare also zeroes the scale, but SetZero acts only below 0.15. Its
                // result is not checked here. SetZero disposes the library.
                SetZero();
                return Status.Success;
            }
            Dispos();
            return Status.Error;
        }
        /// <summary>
        /// 置零（重置净重）
        /// </summary>
        /// <returns></returns>
        public override Status SetZero()
        {
            Init();
            if (IsInit)
            {
                // Zeroing is refused with Error when the current weight is 0.15 or more.
                if (scal.GetCurrentWeight() < 0.15M)
                {
                    scal.ZeroScale();
                    Dispos();
                    return Status.Success;
                }
            }
            Dispos();
            return Status.Error;
        }
    }
}
