// A stand-in for Visual Studio, the host that loads the MsnAddIn add-in: Visual Studio does not run here.
using System;
using Extensibility;

namespace VisualStudio
{
	public static class Program
	{
		/// <summary>Loads the add-in, runs each argument as a command typed in the Command Window, then runs while a tool window is open.</summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Host host = new Host();
			IDTExtensibility2 addIn = host.Load();
			foreach (string command in args)
			{
				try
				{
					host.DTE.ExecuteCommand(command);
				}
				catch (Exception e)
				{
					Console.WriteLine(e.GetBaseException().Message);
				}
			}
			host.Run();
			Array custom = new object[0];
			addIn.OnBeginShutdown(ref custom);
			addIn.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
		}
	}
}
