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
                byte status = Convert.ToByte(arg, 16);
                if (!device.Channels.TryGetValue(status.data(), out var channel))
                {
                    channel = new DarwinChannel();
                    device.Channels.Add(status.data(), channel);
                }
                var type = (CrmCallLogType)status.command();
                if (type == CrmCallLogType.Ring)
                {
                    channel.Reset();
                }
                var log = new CrmCallLog { CallId = channel.CallId, Type = type };
                Console.WriteLine($"{status.data()} {log.Type} {log.CallId}");
            }
        }
    }
}
