// Stand-in for the host's library and its start: only what BooPlugin uses.
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using Miyagi.Controls.Events;
using Miyagi.Core;
namespace Miyagi.Core
{
	public class GuiManager
	{
		static void Main(string[] args)
		{
			var plugin = new Miyagi.Scripting.Boo.BooPlugin(new GuiManager());
			Console.WriteLine(plugin.Name);
			Assembly asm = plugin.Compile(new EventScriptingScheme { File = args[0] });
			Console.WriteLine(asm.GetType(args[1]).GetMethod(args[2]).Invoke(null, new object[] { args[3] }));
		}
	}
}
namespace Miyagi.Controls.Events
{
	public class EventScriptingScheme
	{
		public string File;
	}
}
namespace Miyagi.Plugin
{
	public abstract class CodeProviderScriptingPlugin
	{
		protected CodeProviderScriptingPlugin(GuiManager guiMgr)
		{
		}
		public abstract string Name { get; }
		protected abstract Collection<string> Extensions { get; }
		protected abstract Assembly CreateAssembly(EventScriptingScheme def);
		public Assembly Compile(EventScriptingScheme def)
		{
			if (!Extensions.Contains(Path.GetExtension(def.File)))
				throw new NotSupportedException();
			return CreateAssembly(def);
		}
		protected Assembly CreateAssembly(EventScriptingScheme def, CodeDomProvider provider, CompilerParameters param)
		{
			CompilerResults res = provider.CompileAssemblyFromFile(param, def.File);
			if (res.Errors.HasErrors)
				throw new Exception(res.Errors[0].ToString());
			return res.CompiledAssembly;
		}
	}
}
