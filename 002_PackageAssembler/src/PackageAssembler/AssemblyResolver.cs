using System;
using System.Reflection;
using System.IO;
public class AssemblyResolver{
	public static  Assembly MyResolveEventHandler(object sender, ResolveEventArgs args){
     return Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),new AssemblyName(args.Name).Name + ".dll"));
	}
	public static void LoadTheDLL(){
     AppDomain.CurrentDomain.AssemblyResolve +=new ResolveEventHandler(MyResolveEventHandler);
	}
}
