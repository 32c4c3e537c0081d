/*
 * Defines structs whose names match the Windows HID and SetupAPI structures, laid out for
 * marshaling to unmanaged code. C# structs use sequential layout by default, so fields go out in
 * declaration order. Each MarshalAs ByValArray field is copied inline as a fixed-length block
 * rather than passed as a pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace SoftKey
{
    public struct HIDD_ATTRIBUTES
    {
        public Int32 Size;
        public UInt16 VendorID;
        public UInt16 ProductID;
        public UInt16 VersionNumber;
    }
    public struct HIDP_CAPS
    {
        public Int16 Usage;
        public Int16 UsagePage;
        public Int16 InputReportByteLength;
        public Int16 OutputReportByteLength;
        public Int16 FeatureReportByteLength;

        /// <summary>
        /// Marshals as 16 inline Int16 values, which is 32 bytes between the report lengths and the
        /// count fields.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Int16[] Reserved;

        public Int16 NumberLinkCollectionNodes;
        public Int16 NumberInputButtonCaps;
        public Int16 NumberInputValueCaps;
        public Int16 NumberInputDataIndices;
        public Int16 NumberOutputButtonCaps;
        public Int16 NumberOutputValueCaps;
        public Int16 NumberOutputDataIndices;
        public Int16 NumberFeatureButtonCaps;
        public Int16 NumberFeatureValueCaps;
        public Int16 NumberFeatureDataIndices;
    }


    public struct GUID
    {
        /// <summary>
        /// The four arrays together give 16 inline bytes (4 + 2 + 2 + 8), and the SP_ structs embed
        /// that block in place.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] Data1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Byte[] Data2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Byte[] Data3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Byte[] Data4;
    }
    public struct SP_INTERFACE_DEVICE_DATA
    {
        public Int32 cbSize;
        public GUID InterfaceClassGuid;
        public Int32 Flags;
        public IntPtr Reserved;
    }
    public struct SP_DEVINFO_DATA
    {
        public Int32 cbSize;
        public GUID ClassGuid;
        public Int32 DevInst;
        public IntPtr Reserved;
    }

    public struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        public Int32 cbSize;

        /// <summary>
        /// Takes 255 inline bytes directly after cbSize.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public Byte[] DevicePath;
    }
}
