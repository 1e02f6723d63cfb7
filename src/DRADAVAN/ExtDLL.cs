using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DRADAVAN
{
    public class ExtDLL
    {
        [DllImport("Advapi32.dll")]
        public static extern bool InitiateSystemShutdown(string theMachineName, string theMessage, uint theTimeout, bool isForceAppsToClose, bool isRestart);

        [DllImport("Win32_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern char NextChar(char CH);

        [DllImport("Win32_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int MultiplyIntegers(Int32 A, Int32 B);

        [DllImport("Win32_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern float MultiplyFloats(float A, float B);

        [DllImport("Win32_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern double DivideDoubles(double A, double B);

        [DllImport("Win32_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern string AddStrings([MarshalAs(UnmanagedType.LPStr)] string A, [MarshalAs(UnmanagedType.LPStr)] string B, [MarshalAs(UnmanagedType.LPStr)] string C);

        [DllImport("Win32_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void RestartSystem();

        [DllImport("Win32_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ResetDebugFile();

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetWindowInformation(uint pWindow, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pString);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void TestRoutine();

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern string AppWinFunction(uint theWindowHandle, [MarshalAs(UnmanagedType.LPStr)] string theWindowCommand, [MarshalAs(UnmanagedType.LPStr)] string theResult);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint GetChildWindowByIndex(uint hWindow, uint nChildWindow);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint GetChildWindowByKey(uint hWindow, [MarshalAs(UnmanagedType.LPStr)] string theChildSearchKey);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int TestSubroutine(uint theWindowHandle);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint CWnd_Flash(uint hWindow, int nFlashes);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint CWnd_GetDesktopWindow(uint hWindow);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint CWnd_GetTopWindow(uint hWindow);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern string CWnd_GetText(uint hWindow, uint theStringSize, [MarshalAs(UnmanagedType.LPStr)] string theString);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CWnd_SetText(uint hWindow, [MarshalAs(UnmanagedType.LPStr)] string theString);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CWnd_LeftClick(uint hWindow);

        [DllImport("MFC_DLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CWnd_RightClick(uint hWindow);
    }
}
