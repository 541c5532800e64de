/*
 * Event data carrying a warning message and two flags, fixed at construction because every setter
 * is private.
 */
namespace ZalmeTo
{
    using System;

    public class PowerWarningArgs : EventArgs
    {
        /// <summary>
        /// Flags are stored unchecked, so both may be true.
        /// </summary>
        public PowerWarningArgs(string message, bool isCurrent, bool isVoltage)
        {
            this.WarningMessage = message;
            this.IsCurrent = isCurrent;
            this.IsVoltage = isVoltage;
        }

        public bool IsCurrent { get; private set; }

        public bool IsVoltage { get; private set; }

        public string WarningMessage { get; private set; }
    }
}
