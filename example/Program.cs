/*
 * Exercises the SeldeVo types from the console. It prints three range checks on one flash region.
 * It then builds one handler for each of the four event-args kinds and calls each one once, so
 * each handler prints the fields it was given.
 */
using System;
using SeldeVo;

namespace SeldeVo.Example
{
    /// <summary>
    /// A caller of SeldeVo: checks addresses against a memory region and raises each event kind.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // 0x10F0 + 0x10 sums to 0x1100, the same as 0x1000 + 0x100, while a length of 0x11
            // reaches one byte further, so the first two lines show the boundary case and the case
            // just past it.
            DeviceMemory flash = new DeviceMemory(0x1000, 0x100, WDevice.MemType.Flash, 0x10, true);
            Console.WriteLine("0x10F0 + 0x10 in flash: " + flash.IsInRange(0x10F0, 0x10));
            Console.WriteLine("0x10F0 + 0x11 in flash: " + flash.IsInRange(0x10F0, 0x11));
            Console.WriteLine("0x0FFF in flash: " + flash.IsInRange(0x0FFF));

            LogMsgEventHandler log = delegate(object sender, LogMsgEventArgs e)
            {
                Console.WriteLine("log " + e.Level + ": " + e.Message);
            };
            ActivityEventHandler activity = delegate(object sender, ActivityEventArgs e)
            {
                Console.WriteLine("activity " + e.Percentage + "% " + e.Message);
            };
            GrMemReadEventHandler grRead = delegate(object sender, GrMemReadEventArgs e)
            {
                Console.WriteLine("group " + e.Group + " read");
            };
            ChMemReadEventHandler chRead = delegate(object sender, ChMemReadEventArgs e)
            {
                Console.WriteLine("group " + e.Group + " channel " + e.Channel + " read");
            };

            // The handlers are called as plain delegates with a null sender; nothing here attaches
            // them to an event.
            log(null, new LogMsgEventArgs("connected", LogLevel.Info));
            activity(null, new ActivityEventArgs(50, "reading memory"));
            grRead(null, new GrMemReadEventArgs(1));
            chRead(null, new ChMemReadEventArgs(1, 4));
        }
    }
}
