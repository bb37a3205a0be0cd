/*
 * Reads each argument as a hex status byte and splits it into a channel number and a call log
 * type. The channel for that number is kept across arguments, and a Ring resets it first. Each
 * line printed shows the channel number, the type and the channel's call id.
 */
using System;
using Darwin;

namespace Darwin.Example
{
    public static class Program
    {
        /// <summary>
        /// Reads status bytes in hex and prints the call log each one gives.
        /// </summary>
        public static void Main(string[] args)
        {
            var device = new DarwinDevice();
            foreach (var arg in args)
            {
                // A non-hex argument or one above FF throws, which ends the run.
                byte status = Convert.ToByte(arg, 16);
                int number = status.data();
                if (!device.Channels.TryGetValue(number, out var channel))
                {
                    channel = new DarwinChannel();
                    device.Channels.Add(number, channel);
                }
                // Command 0 casts to Ring and command 5 casts to Hangup. Higher commands are not
                // named, so they print as numbers.
                var type = (CrmCallLogType)status.command();
                if (type == CrmCallLogType.Ring)
                {
                    channel.Reset();
                }
                var log = new CrmCallLog { CallId = channel.CallId, Type = type };
                Console.WriteLine($"{number} {log.Type} {log.CallId}");
            }
        }
    }
}
