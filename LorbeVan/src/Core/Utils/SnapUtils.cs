/*
 * Grabs single frames from a BraveRio device, either as an RGB Bitmap or as a managed frame
 * struct. Both methods hold the same static lock, so only one snap runs at a time across threads,
 * and both check device state before snapping. SnapManagedDataFrameStruct retries once after
 * waiting for standby, while SnapBitmap fails on the first unsuccessful snap.
 */
using ZendaLio;
using System.Drawing;
using System;

namespace LorbeVan.Core.Utils
{
	public static class SnapUtils
    {
        private static object locker=new object();
        /// <summary>
        /// 拍摄一帧返回Bitmap
        /// </summary>
        /// <param name="Device"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        public static Bitmap SnapBitmap(BraveRio Device)
        {
            UnmanagedDataFrameStruct unmanaged = default(UnmanagedDataFrameStruct);
            ManagedDataFrameStruct managed;
            DataFormatType outDataFormatType = default(DataFormatType);
            lock (locker)
            {
                DeviceUtils.CheckState(Device);
                // A false return from SnapUnmanaged means no frame was captured; this method
                // throws ArgumentException instead of retrying.
                if (Device.SnapUnmanaged(true, ref outDataFormatType, ref unmanaged, 10000u))
                {
                    managed = unmanaged.ToManaged();
                    return managed.GetRGBBitmap(0, 1, 2);
                }
                else
                {
                    throw new ArgumentException("Please check the camera");
                }
            }
        }

        public static void SnapManagedDataFrameStruct(BraveRio Device, out ManagedDataFrameStruct dataFrame2D)
        {
            UnmanagedDataFrameStruct unmanaged = default(UnmanagedDataFrameStruct);
            DataFormatType outDataFormatType = default(DataFormatType);
            lock (locker)
            {
                DeviceUtils.CheckState(Device);
                if (Device.SnapUnmanaged(true, ref outDataFormatType, ref unmanaged, 10000u))
                {
                    dataFrame2D = unmanaged.ToManaged();
                    return;
                }
                else
                {
                    // This is the second and last attempt, made only after WaitUntilStandBy
                    // returns. If it also fails, the caller gets ArgumentException and dataFrame2D
                    // is never assigned.
                    ZendaLio.Utils.WaitUntilStandBy(Device, 50);
                    if (Device.SnapUnmanaged(true, ref outDataFormatType, ref unmanaged, 10000u))
                    {
                        dataFrame2D = unmanaged.ToManaged();
                        return;
                    }
                    else
                    {
                        throw new ArgumentException("Please check the camera");
                    }
                }
            }
        }
    }
}
