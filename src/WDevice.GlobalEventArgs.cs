/*
 * Defines the data that device events and memory handling pass around: read-only event arguments
 * for group and channel memory reads, progress reports and log messages, plus DeviceMemory, which
 * describes one memory region and checks whether an address span lies inside it. Each class takes
 * all its values in a constructor and exposes them only through getters, so an instance cannot
 * change after creation.
 */
using System;

namespace SeldeVo
{
    /// <summary>
    /// Generic group memory read event args
    /// </summary>
    public class GrMemReadEventArgs : EventArgs
    {
        /// <summary>
        /// Set once by the constructor; Group has no setter.
        /// </summary>
        private int _gr;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="gr">Groupe number</param>
        public GrMemReadEventArgs(int gr)
        {
            _gr = gr;
        }

        /// <summary>
        /// The groupe number
        /// </summary>
        public int Group { get { return _gr; } }
    }

    /// <summary>
    /// Generic channel memory read event args
    /// </summary>
    public class ChMemReadEventArgs : EventArgs
    {
        /// <summary>
        /// Both numbers are stored as given, with no range check.
        /// </summary>
        private int _gr, _ch;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="gr">Groupe number</param>
        /// <param name="ch">Channel number</param>
        public ChMemReadEventArgs(int gr, int ch)
        {
            _gr = gr;
            _ch = ch;
        }
            /// <summary>
        /// The groupe number
        /// </summary>
        public int Group { get { return _gr; } }

        /// <summary>
        /// The channel number
        /// </summary>
        public int Channel { get { return _ch; } }
    }

    /// <summary>
    /// Describes one memory region: its start, length, MemType, erase sector size and whether it is
    /// erased for an upgrade.
    /// </summary>
    public class DeviceMemory
    {
        /// <summary>
        /// Size is counted in the same units as addresses, because IsInRange adds it directly to
        /// the base address.
        /// </summary>
        private int _baseAd, _size;
        private WDevice.MemType _memType;
        private int _eraseSectorSize;
        private bool _eraseForUpgrade;

        public DeviceMemory(int baseAd, int size, WDevice.MemType memType,
            int eraseSectorSize, bool eraseForUpgrade)
        {
            _baseAd = baseAd;
            _size = size;
            _memType = memType;
            _eraseSectorSize = eraseSectorSize;
            _eraseForUpgrade = eraseForUpgrade;
        }

        /// <summary>
        /// Returns true only when the whole span from ad to ad + size lies within the region. The
        /// sums are widened to long so that a region or span ending near int.MaxValue does not wrap
        /// around. With size 0, the address just past the end still counts as in range.
        /// </summary>
        public bool IsInRange(int ad, int size)
        {
            // The end bound is exclusive: with base 0x1000 and size 0x100, ad 0x10F0 with size
            // 0x10 fits, but size 0x11 does not.
            if ((ad < _baseAd) || ((long)ad + size > (long)_baseAd + _size))
                return false;
            else
                return true;
        }
        public bool IsInRange(int ad)
        {
            // A single address is one byte.
            return this.IsInRange(ad, 1);
        }

        //--------------------------------------------------------------------------------------
        // Acceseurs
        //--------------------------------------------------------------------------------------

        public int BaseAd
        {
            get { return _baseAd; }
        }

        public int Size
        {
            get { return _size; }
        }

        public WDevice.MemType Type
        {
            get { return _memType; }
        }

        public int ErasSectorSize
        {
            get { return _eraseSectorSize; }
        }

        public bool EraseForUpgrade
        {
            get { return _eraseForUpgrade; }
        }
        //--------------------------------------------------------------------------------------
    }

    /// <summary>
    /// Carries a progress percentage, a message, or both, depending on which constructor is used.
    /// </summary>
    public class ActivityEventArgs : EventArgs
    {
        private int _percentage;
        private string _msg;

        public ActivityEventArgs(int percentage)
        {
            _percentage = percentage;
            // A report with only a percentage gets an empty message rather than null.
            _msg = "";
        }

        public ActivityEventArgs(string msg)
        {
            _msg = msg;
            // A value of -1 marks a report that carries no percentage.
            _percentage = -1;
        }

        public ActivityEventArgs(int percentage, string msg)
        {
            _percentage = percentage;
            _msg = msg;
        }

        //--------------------------------------------------------------------------------------
        // Getters/Setters
        //--------------------------------------------------------------------------------------
        public int Percentage
        {
            get { return _percentage; }
        }

        public string Message
        {
            get { return _msg; }
        }
        //--------------------------------------------------------------------------------------
    }

    /// <summary>
    /// Pairs a log text with its LogLevel for log event handlers.
    /// </summary>
    public class LogMsgEventArgs : EventArgs
    {
        private string _msg;
        private LogLevel _level;
        public LogMsgEventArgs(string msg, LogLevel level)
        {
            _msg = msg;
            _level = level;
        }

        public string Message { get { return _msg; } }
        public LogLevel Level { get { return _level; } }
    }
}
