/*
 * Loads assemblies that fail normal binding from a same-named .dll beside the executing assembly,
 * once LoadTheDLL hooks the handler.
 */
using System;
using System.Reflection;
using System.IO;
public class AssemblyResolver{
	public static  Assembly MyResolveEventHandler(object sender, ResolveEventArgs args){
     // Only the simple name is kept, so version and culture are ignored.
     string dllPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),new AssemblyName(args.Name).Name + ".dll");
     return File.Exists(dllPath) ? Assembly.LoadFile(dllPath) : null;
	}
	public static void LoadTheDLL(){
     AppDomain.CurrentDomain.AssemblyResolve +=new ResolveEventHandler(MyResolveEventHandler);
	}
}
