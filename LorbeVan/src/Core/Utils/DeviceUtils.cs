using System;
using ZendaLio;
using ZalmeTo;

namespace LorbeVan.Core.Utils
{
    public static class DeviceUtils
    {
        /// <summary>
        /// 检查设备是否已打开，未打开时抛出异常
        /// </summary>
        /// <exception cref="InvalidOperationException">No device, or the device is closed or does not exist.</exception>
        public static void CheckState(BraveRio Device)
        {
            if (Device == null
                || Device.DeviceState == DeviceStateType.DeviceState_Closed
                || Device.DeviceState == DeviceStateType.NotExist)
            {
                throw new InvalidOperationException(MPLanguage.Translate("Please check the device first."));
            }
        }
    }
}
