/*
 * Event data carrying a new float setting value and an ErrorCheck flag, which defaults to false.
 */
using System;

namespace ZalmeTo
{
    public class FloatSettingValueChangedEventArgs : EventArgs
    {
        public float Value { get; set; }
        public bool ErrorCheck { get; set; }

        public FloatSettingValueChangedEventArgs(float value, bool errorCheck = false)
        {
            Value = value;
            ErrorCheck = errorCheck;
        }
    }
}
