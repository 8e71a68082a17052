// Stand-in for the Core binding: the few natives of its own that the stand-in's types call, in the
// same shared library as the PRC natives (stubs/native).
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  internal static class CorePINVOKE {
    internal const string Lib = "PRC_Globals";

    [DllImport(Lib)] public static extern void delete_OdRxObject(HandleRef self);
    [DllImport(Lib)] public static extern IntPtr OdRxObject_isA(HandleRef self);
    [DllImport(Lib)] public static extern IntPtr OdRxObject_queryX(HandleRef self, HandleRef protocolClass);
    [DllImport(Lib)] public static extern string OdRxObject_getRealClassName(IntPtr ptr);
    [DllImport(Lib)] public static extern string OdRxClass_name(HandleRef self);

    [DllImport(Lib)] public static extern IntPtr new_OdGeExtents3d(double x0, double y0, double z0, double x1, double y1, double z1);
    [DllImport(Lib)] public static extern void delete_OdGeExtents3d(HandleRef self);
    [DllImport(Lib)] public static extern void OdGeExtents3d_point(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool max, out double x, out double y, out double z);
    [DllImport(Lib)] public static extern IntPtr new_OdCmEntityColor(byte red, byte green, byte blue);
    [DllImport(Lib)] public static extern void delete_OdCmEntityColor(HandleRef self);
    [DllImport(Lib)] public static extern byte OdCmEntityColor_component(HandleRef self, int index);
    [DllImport(Lib)] public static extern IntPtr new_OdCmTransparency(byte alpha);
    [DllImport(Lib)] public static extern void delete_OdCmTransparency(HandleRef self);
    [DllImport(Lib)] public static extern byte OdCmTransparency_alpha(HandleRef self);
    [DllImport(Lib)] public static extern IntPtr new_OdGeMatrix3d();
    [DllImport(Lib)] public static extern void delete_OdGeMatrix3d(HandleRef self);
    [DllImport(Lib)] public static extern double OdGeMatrix3d_getItem(HandleRef self, int row, int col);
    [DllImport(Lib)] public static extern void OdGeMatrix3d_setItem(HandleRef self, int row, int col, double value);

    [DllImport(Lib)] public static extern IntPtr OdGiDrawable_createObject();
    [DllImport(Lib)] public static extern int OdGiDrawable_drawableType(HandleRef self);
    [DllImport(Lib)] public static extern void OdGiDrawable_setSolid(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool solid);
    [DllImport(Lib)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool OdGiDrawable_isSolid(HandleRef self);
    [DllImport(Lib)] public static extern void OdRxDictionary_putAt(HandleRef self, string key, HandleRef obj);
    [DllImport(Lib)] public static extern IntPtr OdRxDictionary_getAt(HandleRef self, string key);

    // [geometry]

    // [markup]

    // [export]
    [DllImport(Lib)] public static extern IntPtr new_PDF2PRCExportParams();
    [DllImport(Lib)] public static extern void delete_PDF2PRCExportParams(HandleRef self);
    [DllImport(Lib)] public static extern IntPtr new_OdDbStub();
    [DllImport(Lib)] public static extern void delete_OdDbStub(HandleRef self);

    // [selection]
    [DllImport(Lib)] public static extern IntPtr new_OdGsClientViewInfo(uint viewportIndex);
    [DllImport(Lib)] public static extern void delete_OdGsClientViewInfo(HandleRef self);
    [DllImport(Lib)] public static extern int OdRxObjectPtrArray_count(HandleRef self);
    [DllImport(Lib)] public static extern IntPtr OdRxObjectPtrArray_item(HandleRef self, int index);

    // [modules]
    [DllImport(Lib)] public static extern IntPtr OdRxModule_loadModule(string moduleName);
    [DllImport(Lib)] public static extern IntPtr OdStreamBuf_createObject();
    [DllImport(Lib)] public static extern ulong OdStreamBuf_length(HandleRef self);
    [DllImport(Lib)] [return: MarshalAs(UnmanagedType.I1)] public static extern bool OdStreamBuf_getBytes(HandleRef self, byte[] buffer, uint nLen);
    [DllImport(Lib)] public static extern IntPtr new_OdRxVariantValue(string value);
  }
}
