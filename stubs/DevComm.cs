// Stand-in for the Norberio.DevComm library, which cannot be had here: only the types that
// SeldeVo names. Replace this folder with the real library where it is available.
using System;

namespace Norberio.DevComm
{
    /// <summary>
    /// A message sent to or received from a device
    /// </summary>
    public class Msg
    {
    }

    /// <summary>
    /// Signature for message notifications; the message travels in WBMsgEventArgs.
    /// </summary>
    public delegate void WBMsgEventHandler(object sender, WBMsgEventArgs e);

    /// <summary>
    /// Message event args
    /// </summary>
    public class WBMsgEventArgs : EventArgs
    {
        private Msg _msg;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msg">The message</param>
        public WBMsgEventArgs(Msg msg)
        {
            _msg = msg;
        }

        /// <summary>
        /// The message
        /// </summary>
        public Msg Msg { get { return _msg; } }
    }
}
