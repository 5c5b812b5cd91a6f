/*
 * Builds byte frames for one printer model's own protocol in two layers. The inner Ba packet holds
 * parent, child and type bytes, a 16-bit data length, then data. The outer Aa frame wraps a body
 * with a head byte, a version byte, a 16-bit body length, a 32-bit checksum and a tail byte. Each
 * GetPartBa method builds one finished request packet into a ref array that it replaces. SetPartAa
 * head and tail then write around a body that the caller places at index 4 of an array sized body
 * length plus GetPartAaPrefLen__Ralriza().
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// 因为跟其他机型相比，不同之处较多，故单独出来了
    /// </summary>
    public class RalrizaP1Operations
    {
        /// <summary>
        /// These markers are written at the first and last byte of every Aa frame.
        /// </summary>
        public static int CV_PartAa_FrameHead = 0xA5;
        public static int CV_PartAa_FrameTail = 0x5A;
        public static int CV_PartAa_ProtocolVersionOrEncryptionType = 16;//0x10

        // MM_SYS_GET_DEV_INFO = 0x01, 请求获取设备基本信息
        // MM_SYS_GET_DEV_SN, 请求获取序列号
        // MM_SYS_SET_DEV_SN, 配置设备序列号
        // MM_FILE_SET_LOAD_START = 0x01, 请求创建文件
        // MM_FILE_SET_LOAD_END, 请求文件完成
        // MM_FILE_SET_LOAD_DATA, 文件数据回传
        public static int CV_PartBaType_Request = 0x01;
        /// <summary>
        /// Every builder below sends Request; the other two type values exist for matching incoming
        /// packets.
        /// </summary>
        public static int CV_PartBaType_Response = 0x02;
        public static int CV_PartBaType_Broadcast = 0x03;

        public static int CV_PartBaParent_SYS = 0x01;
        public static int CV_PartBaParent_FILE = 0x02;

        /// <summary>
        /// Child codes restart at 1 under each parent, so a child is only meaningful together with
        /// its parent: 0x01 is GET_DEV_INFO under SYS but SET_LOAD_START under FILE.
        /// </summary>
        public static int CV_PartBaChild_SYS__GET_DEV_INFO = 0x01;
        public static int CV_PartBaChild_SYS__GET_DEV_SN = 0x02;
        public static int CV_PartBaChild_SYS__SET_DEV_SN = 0x03;

        public static int CV_PartBaChild_FILE__SET_LOAD_START = 0x01;
        public static int CV_PartBaChild_FILE__SET_LOAD_END = 0x02;
        public static int CV_PartBaChild_FILE__SET_LOAD_DATA = 0x03;

        /// <summary>
        /// 9 bytes of framing: 1 head, 1 version, 2 length, 4 checksum and 1 tail. A 7-byte body
        /// therefore needs a 16-byte frame.
        /// </summary>
        public static int GetPartAaPrefLen__Ralriza()
        {
            return 9;
        }

        /// <summary>
        /// Writes bytes 0 to 3 only and does not copy the body. A body longer than 65535 bytes
        /// wraps in the ushort length field.
        /// </summary>
        public static void SetPartAa__Ralriza__Head(ref byte[] tmpf_bytes, byte[] tmpf_Bodybytes)
        {
            int tmpvSeri = 0;
            tmpvSeri = 0;
            tmpf_bytes[tmpvSeri] = (byte)CV_PartAa_FrameHead;
            tmpvSeri = 1;
            tmpf_bytes[tmpvSeri] = (byte)CV_PartAa_ProtocolVersionOrEncryptionType;
            tmpvSeri = 2;
            GlobalCmnVar.UInt16ToBytesA((ushort)tmpf_Bodybytes.Length, ref tmpf_bytes, tmpvSeri);
        }

        /// <summary>
        /// Computes the checksum over the separate body array, not the frame, and places it at
        /// 4+len, with the tail at 8+len. For a 7-byte body, the checksum fills 11 to 14 and the
        /// tail goes at 15.
        /// </summary>
        public static void SetPartAa__Ralriza__Tail(ref byte[] tmpf_bytes, byte[] tmpf_Bodybytes)
        {
            int tmpvSeri = 0;
            tmpvSeri = 4 + tmpf_Bodybytes.Length;
            GlobalCmnVar.UInt32ToBytesA(BasePrinter.MyCrc__01(tmpf_Bodybytes, 0, (uint)tmpf_Bodybytes.Length), ref tmpf_bytes, tmpvSeri);
            tmpvSeri = 4 + tmpf_Bodybytes.Length + 4;
            tmpf_bytes[tmpvSeri] = (byte)CV_PartAa_FrameTail;
        }

        /// <summary>
        /// The 5 bytes are parent, child, type and a 2-byte data length.
        /// </summary>
        public static int GetPartBaPrefLenOf__Ralriza()
        {
            return 5;
        }

        /// <summary>
        /// Writes only the three identity bytes; each caller writes the length at offset 3 itself.
        /// </summary>
        public static void SetPartBa__Ralriza__Head(ref byte[] tmpf_bytes, int tmpf_StartIdx, int tmpf_PartBaParent, int tmpf_PartBaChild, int tmpf_PartBaType)
        {
            int tmpvSeri = 0;

            tmpvSeri = tmpf_StartIdx;
            tmpf_bytes[tmpvSeri] = (byte)tmpf_PartBaParent;
            tmpvSeri = tmpf_StartIdx + 1;
            tmpf_bytes[tmpvSeri] = (byte)tmpf_PartBaChild;
            tmpvSeri = tmpf_StartIdx + 2;
            tmpf_bytes[tmpvSeri] = (byte)tmpf_PartBaType;
        }


        /// <summary>
        /// Builds a 7-byte packet whose length field holds 0. Bytes 5 and 6 stay zero from
        /// allocation.
        /// </summary>
        public static void GetPartBa__Ralriza__MM_SYS_GET_DEV_SN(ref byte[] tmpf_bytes)
        {
            byte[] tmpvPartBa = null;
            int tmpvSeri = 0;
            int tmpv_PartBaParent = 0;
            int tmpv_PartBaChild = 0;
            int tmpv_PartBaType = 0;
            int tmpvBaLen = 0;
            tmpvBaLen = GetPartBaPrefLenOf__Ralriza() + 2;
            tmpvSeri = 0;
            tmpvPartBa = new byte[tmpvBaLen + tmpvSeri];
            tmpvSeri = 0;
            tmpv_PartBaParent = CV_PartBaParent_SYS;
            tmpv_PartBaChild = CV_PartBaChild_SYS__GET_DEV_SN;
            tmpv_PartBaType = CV_PartBaType_Request;
            SetPartBa__Ralriza__Head(ref tmpvPartBa, 0, tmpv_PartBaParent, tmpv_PartBaChild, tmpv_PartBaType);

            tmpvSeri = 3;
            GlobalCmnVar.UInt16ToBytesA(0, ref tmpvPartBa, tmpvSeri);

            // tmpf_bytes is replaced with a new array rather than filled, so any array the caller
            // passed in is left untouched.
            tmpf_bytes = new byte[tmpvPartBa.Length];
            Array.Copy(tmpvPartBa, 0, tmpf_bytes, 0, tmpvPartBa.Length);
        }

        /// <summary>
        /// Builds 19 bytes, with 5 of prefix and 14 of data, matching the length written at offset
        /// 3.
        /// </summary>
        public static void GetPartBa__Ralriza__MM_FILE_SET_LOAD_START(ref byte[] tmpf_bytes)
        {
            byte[] tmpvPartBa = null;
            int tmpvSeri = 0;
            int tmpv_PartBaParent = 0;
            int tmpv_PartBaChild = 0;
            int tmpv_PartBaType = 0;
            int tmpvBaLen = 0;
            tmpvBaLen = GetPartBaPrefLenOf__Ralriza() + 5 + 9;
            tmpvSeri = 0;
            tmpvPartBa = new byte[tmpvBaLen + tmpvSeri];
            tmpvSeri = 0;
            tmpv_PartBaParent = CV_PartBaParent_FILE;
            tmpv_PartBaChild = CV_PartBaChild_FILE__SET_LOAD_START;
            tmpv_PartBaType = CV_PartBaType_Request;
            SetPartBa__Ralriza__Head(ref tmpvPartBa, 0, tmpv_PartBaParent, tmpv_PartBaChild, tmpv_PartBaType);

            tmpvSeri = 3;
            GlobalCmnVar.UInt16ToBytesA(14, ref tmpvPartBa, tmpvSeri);


            //以下均为请求数据段
            tmpvSeri = 5;
            // The data layout is byte 5 = 1, bytes 6-7 = 2, bytes 8-9 = 0 and 1, byte 10 = 2, then
            // two 32-bit 4s at 11 and 15. The last one ends at byte 18.
            tmpvPartBa[tmpvSeri] = 1;

            tmpvSeri = 6;

            GlobalCmnVar.UInt16ToBytesA(2, ref tmpvPartBa, tmpvSeri);
            tmpvSeri = 8;
            tmpvPartBa[tmpvSeri + 0] = 0;
            tmpvPartBa[tmpvSeri + 1] = 1;

            tmpvSeri = 10;

            tmpvPartBa[tmpvSeri] = 2;


            tmpvSeri = 11;
            GlobalCmnVar.UInt32ToBytesA(4, ref tmpvPartBa, tmpvSeri);

            tmpvSeri = 15;
            GlobalCmnVar.UInt32ToBytesA(4, ref tmpvPartBa, tmpvSeri);



            tmpf_bytes = new byte[tmpvPartBa.Length];
            Array.Copy(tmpvPartBa, 0, tmpf_bytes, 0, tmpvPartBa.Length);
        }

        /// <summary>
        /// The packet is 9 header bytes plus tmpf_DataLen. The length field counts the 4 bytes of
        /// package number and data length plus the data.
        /// </summary>
        public static void GetPartBa__Ralriza__MM_FILE_SET_LOAD_DATA(ref byte[] tmpf_bytes, byte[] tmpf_DataAryByte, int tmpf_DataStartIdx, int tmpf_DataLen, int tmpf_PackageNo)
        {
            byte[] tmpvPartBa = null;
            int tmpvSeri = 0;
            int tmpv_PartBaParent = 0;
            int tmpv_PartBaChild = 0;
            int tmpv_PartBaType = 0;
            int tmpvBaLen = 0;
            tmpvBaLen = GetPartBaPrefLenOf__Ralriza() + 4 + tmpf_DataLen;



            tmpvSeri = 0;
            tmpvPartBa = new byte[tmpvBaLen + tmpvSeri];
            tmpvSeri = 0;
            tmpv_PartBaParent = CV_PartBaParent_FILE;
            tmpv_PartBaChild = CV_PartBaChild_FILE__SET_LOAD_DATA;
            tmpv_PartBaType = CV_PartBaType_Request;
            SetPartBa__Ralriza__Head(ref tmpvPartBa, 0, tmpv_PartBaParent, tmpv_PartBaChild, tmpv_PartBaType);
            tmpvSeri = 3;
            // The casts wrap silently, so a package number of 65536 is written as 0.
            GlobalCmnVar.UInt16ToBytesA((ushort)(4 + tmpf_DataLen), ref tmpvPartBa, tmpvSeri);
            tmpvSeri = 5;
            GlobalCmnVar.UInt16ToBytesA((ushort)(tmpf_PackageNo), ref tmpvPartBa, tmpvSeri);
            tmpvSeri = 7;
            GlobalCmnVar.UInt16ToBytesA((ushort)(tmpf_DataLen), ref tmpvPartBa, tmpvSeri);
            tmpvSeri = 9;
            // Throws ArgumentException if tmpf_DataStartIdx plus tmpf_DataLen runs past the end of
            // tmpf_DataAryByte.
            Array.Copy(tmpf_DataAryByte, tmpf_DataStartIdx, tmpvPartBa, tmpvSeri, tmpf_DataLen);
            tmpf_bytes = new byte[tmpvPartBa.Length];
            Array.Copy(tmpvPartBa, 0, tmpf_bytes, 0, tmpvPartBa.Length);
        }

    }
}
