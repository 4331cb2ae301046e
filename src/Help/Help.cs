using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DalnoTra
{
	/// <summary>
	/// Takes this namespace's Help.ShowHelp calls. Mono's ShowHelp with a HelpNavigator does nothing, so under
	/// Mono the viewer named by MONO_HELP_VIEWER (xchm) is started here on the help file beside the exe.
	/// </summary>
	static class Help
	{
		public static void ShowHelp(System.Windows.Forms.Control parent, string url)
		{
			ShowHelp(parent, url, HelpNavigator.TableOfContents, null);
		}

		public static void ShowHelp(System.Windows.Forms.Control parent, string url, HelpNavigator command, object parameter)
		{
			if (Type.GetType("Mono.Runtime") == null)
			{
				System.Windows.Forms.Help.ShowHelp(parent, url, command, parameter);
				return;
			}
			string file = Path.Combine(Application.StartupPath, url);
			// xchm opens a topic given as file:<chm>#xchm:/<page>
			string arg = parameter == null ? file : "file:" + file + "#xchm:/" + parameter;
			Process.Start(new ProcessStartInfo(Environment.GetEnvironmentVariable("MONO_HELP_VIEWER") ?? "xchm", "\"" + arg + "\"") { UseShellExecute = false }).Dispose();
		}
	}
}
