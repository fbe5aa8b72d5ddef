/*
 * Defines the plain data shapes for a serial-linked device: link settings using the
 * System.IO.Ports Parity type, a device parameter block, a calibration block, 12-channel and
 * 4-channel reading sets in 16-bit fields, a fixed-size input range block for marshaling, and a
 * byte overlay for reinterpreting raw bytes as numbers.
 */
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace K2_BD
{
    /// <summary>
    /// Members take the default int values 0 through 5 in the order listed, so any stored number
    /// depends on this order.
    /// </summary>
    public enum TPCONVarTypeEnum { VT_U16, VT_I16, VT_U32, VT_I32, VT_Float, VT_Double };
    /// <summary>
    /// One value seen as its bytes: b0..b3 overlay i16 and f in memory order.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct TPCONValue
    {
        [FieldOffset(0)] public byte b0;
        [FieldOffset(1)] public byte b1;
        [FieldOffset(2)] public byte b2;
        [FieldOffset(3)] public byte b3;
        /// <summary>
        /// With shared offsets, writing b0 = 0x34 and b1 = 0x12 then reading i16 gives 0x1234 on a
        /// little-endian machine; no byte swapping is done.
        /// </summary>
        [FieldOffset(0)] public short i16;
        [FieldOffset(0)] public float f;
    }
    /// <summary>
    /// A struct, so assigning it copies m_ParameterCfg too, and edits to a copy leave the original
    /// unchanged.
    /// </summary>
    public struct CommParam
    {
        public int m_Addr;
        public int m_ComPort;
        public int m_Baudrate;
        public Parity m_Parity;
        public int m_Stop;
        public int m_Intvl;
        public ParameterCfg m_ParameterCfg;
        public int m_Chnl;
    }
    public struct ParameterCfg
    {
        public short s16Addr;
        public short s16Baud;
        public short m_Parity;
        public short m_Stop;
        
        public short s16TempModify;
        public short s16HumModify;
    }


    public struct BDCfg
    {                         
        public short s16TempOutL;
        public short s16TempOutH;
        public short s16HumOutL;
        public short s16HumOutH;

        /// <summary>
        /// Each calibration point pairs a Theory field with a Real field, three points in all.
        /// </summary>
        public short s16HumBD1Theory;
        public short s16HumBD1Real;
        public short s16HumBD2Theory;
        public short s16HumBD2Real;
        public short s16HumBD3Theory;
        public short s16HumBD3Real;
    }       

    public struct RealData
    {                           
        public short s16Chnl1; 
        public short s16Chnl2; 
        public short s16Chnl3;      
        public short s16Chnl4;      
        public short s16Chnl5;     
        public short s16Chnl6;     
        public short s16Chnl7;    
        public short s16Chnl8;  
        public short s16Chnl9; 
        public short s16Chnl10; 
        public short s16Chnl11; 
        public short s16Chnl12;     
    };

    /// <summary>
    /// Keeps only the first four channel slots of RealData's twelve.
    /// </summary>
    public struct RealData_M2     //4通道设备
    {
        public short s16Chnl1;
        public short s16Chnl2;
        public short s16Chnl3;
        public short s16Chnl4;
    };                           

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct M1_InputCfg
    {
        /// <summary>
        /// Each SizeConst = 12 array marshals inline, giving 48 + 48 + 24 = 120 bytes; all three
        /// arrays stay null until assigned.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public int[] m_InputRangeL;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public int[] m_InputRangeH;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public short[] m_InputDot;
    }
}
