using System;
using Microsoft.Win32;
using System.IO;

//
// pour resoudre le pb des Dll CLR dans le global cache
// je charge la DLL PdfSharp depuis le dossier de l'application
//
public class AssemblyResolver
{
    public static System.Reflection.Assembly MyResolveEventHandler(Object sender, ResolveEventArgs args)
    {
        // Only the simple name is kept: version, culture and key are dropped, so any file of that
        // name beside this assembly is loaded.
        string dllPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), new System.Reflection.AssemblyName(args.Name).Name + ".dll");
        // pas de fichier: null, le runtime continue sans
        return System.IO.File.Exists(dllPath) ? System.Reflection.Assembly.LoadFile(dllPath) : null;
    }

    public static void LoadTheDLL()
    {
        AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(MyResolveEventHandler);
    }
}
