// Stand-in for the MFC classes and functions compiled into this module: declarations only.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static unsafe HINSTANCE__* AfxFindResourceHandle(int lpszName, int lpszType) { return null; }
    /// <summary>
    /// MFC's AfxThrowMemoryException and AfxThrowOleException throw and never return, but these
    /// stubs return normally.
    /// </summary>
    internal static unsafe void AfxThrowMemoryException() { }
    internal static unsafe void AfxThrowOleException(int p0) { }
    internal static unsafe void AfxWriteStringLength(CArchive* p0, uint p1, int p2) { }
    internal static unsafe void DDV_Check(CDataExchange* p0, int p1, int* p2, double p3, double p4, int p5, int p6, int p7) { }
    internal static unsafe void DDV_MaxChars(CDataExchange* p0, int* p1, int p2) { }
    internal static unsafe void DDV_MaxChars(CDataExchange* p0, ATL.ComHandle* p1, int p2) { }
    internal static unsafe void DDV_MaxChars(CDataExchange* p0, ComHandle* p1, int p2) { }
    /// <summary>
    /// MFC's DDV_MinMax checks report an out-of-range value and fail the exchange, but these stubs
    /// check nothing.
    /// </summary>
    internal static unsafe void DDV_MinMaxDouble(CDataExchange* p0, double* p1, double p2, double p3) { }
    internal static unsafe void DDV_MinMaxInt(CDataExchange* p0, int p1, int p2, int p3) { }
    internal static unsafe void DDV_MinMaxUInt(CDataExchange* p0, uint p1, uint p2, uint p3) { }
    internal static unsafe void DDX_CBIndex(CDataExchange* pDX, int nIDC, int* value) { }
    internal static unsafe void DDX_CBString(CDataExchange* p0, int p1, int* p2) { }
    internal static unsafe void DDX_Radio(CDataExchange* p0, int p1, int* p2) { }
    internal static unsafe void DDX_Slider(CDataExchange* p0, int p1, int* p2) { }
    internal static unsafe void DDX_Text(CDataExchange* p0, int p1, ComHandle* p2) { }
    internal static unsafe void DDX_Text(CDataExchange* p0, int p1, ATL.ComHandle* p2) { }
    internal static unsafe void DDX_Text(CDataExchange* p0, int p1, uint* p2) { }
    internal static unsafe void DDX_Text(CDataExchange* p0, int p1, double* p2) { }
    internal static unsafe void DDX_Text(CDataExchange* p0, int p1, int* p2) { }
}
