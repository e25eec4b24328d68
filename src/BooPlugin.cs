/*
 * Compiles event scripts with the ".boo" extension into an assembly, using a Boo CodeDom provider
 * with default compiler parameters and handing the actual compilation to the base class overload.
 */
using Miyagi.Core;
using Miyagi.Plugin;
using System.CodeDom.Compiler;
using Miyagi.Controls.Events;
using Boo.Lang.CodeDom;
using System.Collections.ObjectModel;
using System.Reflection;
namespace Miyagi.Scripting.Boo
{
    public class BooPlugin : CodeProviderScriptingPlugin
	{
		public BooPlugin(GuiManager guiMgr)
			: base(guiMgr)
		{
		}

		public override string Name
		{
            get { return "Miyagi.Scripting.Boo"; }
		}
       
		protected override Collection<string> Extensions
		{
			get
			{
				// A new collection is built on every read, so changes a caller makes to it do not
				// carry over to later reads.
				Collection<string> list = new Collection<string>();
				list.Add(".boo");
				return list;
			}
		}

        protected override Assembly CreateAssembly(EventScriptingScheme def)
        {
            // The provider is disposed once the base overload returns, so each compilation gets
            // its own provider.
            using (BooCodeProvider provider = new BooCodeProvider())
            {
                return CreateAssembly(def, provider, new CompilerParameters());
            }
        }
	}
}
