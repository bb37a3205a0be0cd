/*
 * Holds data shapes for a device reached over a serial port with channels keyed by number,
 * call-log records tagged by event kind, and byte helpers splitting a byte into four-bit halves.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Darwin
{
    public class DarwinDevice
    {
        public String Type { get; set; }
   
        public Dictionary<int, DarwinChannel> Channels { get; set; } = new Dictionary<int, DarwinChannel>();
        public SerialPort Port { get; set; }
    }


    public enum CrmCallLogType
    {
        Ping = -1,
        /// <summary>
        /// Ping is -1, so Ring takes 0 and each later member counts up by one.
        /// </summary>
        Ring,
        CallerId,
        Transfer,
        Ringing,
        Answer,
        Hangup,
    }
    public class CrmCallLog
    {
        public string CallId { get; set; }
        public CrmCallLogType Type { get; set; }
        public string Data { get; set; }
        public bool IsRead { get; set; }
        public object Payload { get; set; }
    }




    public static class Extentions
    {
        /// <summary>
        /// For 0x5A, the mask keeps 0x50 and the shift gives 5; results range 0 to 15.
        /// </summary>
        public static int command(this byte e) => (e & 0xf0) >> 4;
        /// <summary>
        /// The same byte 0x5A yields 0x0A, that is 10.
        /// </summary>
        public static int data(this byte e) => (e & 0x0f);
    }

}
