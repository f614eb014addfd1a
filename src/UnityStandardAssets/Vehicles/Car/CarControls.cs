/*
 * Two internal car enums: which wheels are driven, and whether speed is in miles or kilometres per
 * hour.
 */
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Car
{
    internal enum CarDriveType
    {
        FrontWheelDrive,
        RearWheelDrive,
        FourWheelDrive
    }
    
    internal enum SpeedType
    {
        MPH,
        KPH
    }
}
