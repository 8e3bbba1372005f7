using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

// Does what the native engine does with part 001: loads the module, reads the QR codes in a bitmap
// through IQRCodes, walks the returned native list, frees it, then asks the system-log reader.
class Program
{
    static int Main(string[] args)
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        Assembly module = Assembly.LoadFrom(Path.Combine(root, "Interface", "x64", "CSharpModuleManaged.dll"));
        object qr = Activator.CreateInstance(module.GetType("CSharpModule_Managed.IQRCodes_Managed"));
        Type qrType = qr.GetType();

        bool init = (bool)qrType.GetMethod("QR_Init").Invoke(qr, null);
        Console.WriteLine("QR_Init: " + init);
        if (args.Length > 0)
        {
            using (Bitmap image = new Bitmap(args[0]))
            {
                object[] readArgs = { image.GetHbitmap(), IntPtr.Zero, 4, 4 };
                bool found = (bool)qrType.GetMethod("QR_Read").Invoke(qr, readArgs);
                Console.WriteLine("QR_Read: " + found);
                Type matchType = module.GetType("CSharpModule_Managed.IQRCodes_Managed+QR_CODE_MATCHES");
                for (IntPtr node = found ? (IntPtr)readArgs[1] : IntPtr.Zero; node != IntPtr.Zero;)
                {
                    object match = Marshal.PtrToStructure(node, matchType);
                    Console.WriteLine("{0} at cell {1},{2} size {3}x{4}", matchType.GetField("TestString").GetValue(match),
                        matchType.GetField("X").GetValue(match), matchType.GetField("Y").GetValue(match),
                        matchType.GetField("CX").GetValue(match), matchType.GetField("CY").GetValue(match));
                    node = (IntPtr)matchType.GetField("pNext").GetValue(match);
                }
                qrType.GetMethod("QR_FreeFound").Invoke(qr, new object[] { found ? readArgs[1] : IntPtr.Zero });
            }
        }

        object log = Activator.CreateInstance(module.GetType("CSharpModule_Managed.SysLogReader_Managed"));
        IntPtr result = Marshal.AllocHGlobal(sizeof(int));
        foreach (string name in new[] { "ReadMemDiagResultSystemLog", "FindDisplayCrashWarning" })
        {
            Marshal.WriteInt32(result, -1);
            bool ok = (bool)log.GetType().GetMethod(name).Invoke(log, new object[] { 7u, result });
            Console.WriteLine("{0}: {1}, result {2}", name, ok, Marshal.ReadInt32(result));
        }
        Marshal.FreeHGlobal(result);
        return 0;
    }
}
