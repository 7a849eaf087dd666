// Stand-in for the FreeImageAPI .NET wrapper: hands each call on to Debian's native FreeImage
// library (libfreeimage3), keeping the native bitmaps behind the int handles the program uses.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    public enum FIF
    {
        FIF_JPEG = 2,
        FIF_TARGA = 17
    }

    public static class FreeImage
    {
        private const string Library = "libfreeimage.so.3";
        private static readonly Dictionary<int, IntPtr> bitmaps = new Dictionary<int, IntPtr>();
        private static int lastHandle = 0;

        [DllImport(Library, EntryPoint = "FreeImage_Load")]
        private static extern IntPtr NativeLoad(FIF fif, string filename, int flags);

        [DllImport(Library, EntryPoint = "FreeImage_Save")]
        private static extern bool NativeSave(FIF fif, IntPtr dib, string filename, int flags);

        [DllImport(Library, EntryPoint = "FreeImage_Unload")]
        private static extern void NativeUnload(IntPtr dib);

        /// <summary>
        /// Returns a handle to the loaded bitmap, or 0 when the file cannot be read.
        /// </summary>
        public static int FreeImage_Load(FIF fif, string filename, int flags)
        {
            IntPtr dib = NativeLoad(fif, filename.Replace('\\', '/'), flags);
            if (dib == IntPtr.Zero)
                return 0;
            bitmaps.Add(++lastHandle, dib);
            return lastHandle;
        }

        public static bool FreeImage_Save(FIF fif, int dib, string filename, int flags)
        {
            return bitmaps.ContainsKey(dib) && NativeSave(fif, bitmaps[dib], filename.Replace('\\', '/'), flags);
        }

        public static void FreeImage_Unload(int dib)
        {
            if (!bitmaps.ContainsKey(dib))
                return;
            NativeUnload(bitmaps[dib]);
            bitmaps.Remove(dib);
        }
    }
}
