/*
 * Declares a device contract with one SendByMe call and four events: three carry a message through
 * WBMsgEventHandler, and Timeout uses a plain EventHandler.
 */
using System;
using Norberio.DevComm;

namespace SeldeVo
{
    public interface ITransmitterDevice
    {
        #region IDevice Members

        void SendByMe(Msg msg);

        event WBMsgEventHandler TxMsg;

        event WBMsgEventHandler RxMsg;

        event EventHandler Timeout;

        event WBMsgEventHandler RxByMe;

        #endregion
    }
}
