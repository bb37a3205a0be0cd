using System;

namespace Darwin
{
    public class DarwinChannel
    {
        public DarwinChannel()
        {
            // Reset sets every property, so a new channel never has a null call ID.
            Reset(false);
        }

        /// <summary>
        /// UUID for call.
        /// </summary>
        public string CallId { get; set; }

        /// <summary>
        /// Caller ID of incoming call.
        /// </summary>
        public string CallerId { get; set; }

        /// <summary>
        /// Specify that the call was from DTMF
        /// </summary>
        public bool ISDTMFCallerIDValid { get; set; }

        public void Reset(bool iSDTMFCallerIDValid = false)
        {
            // Each reset makes a new GUID, giving every call record a distinct ID.
            this.CallId = $"darwin.1.2_{Guid.NewGuid()}";
            this.CallerId = "";
            this.ISDTMFCallerIDValid = iSDTMFCallerIDValid;
        }
    }
}
