using System;
using System.Runtime.InteropServices;
using MessengerAPI;
using EnvDTE;
using Window = EnvDTE.Window;
using System.Windows.Forms;
using Extensibility;

namespace MsnAddIn
{
	/// <summary>The object for implementing an Add-in.</summary>
	/// <seealso class='IDTExtensibility2' />
	[GuidAttribute("7756F17D-640A-4DBA-A452-A38523DB2FBC"), ProgId("MsnAddIn.Connect")]
	public class Connect : IDTExtensibility2, IDTCommandTarget
	{
		private _DTE applicationObject;
		private AddIn addInInstance;
		/// <summary>
		/// Set only when OnConnection runs in a mode other than ext_cm_UISetup. Exec needs it set.
		/// </summary>
		private Window windowToolWindow;

		/// <summary>
		/// The add-in registers the MsnAddIn command during UI setup and creates the Messenger tool
		/// window on other connections. The command then shows that window.
		/// </summary>
		public Connect()
		{
		}

		/// <summary>Implements the OnConnection method of the IDTExtensibility2 interface. Receives notification that the Add-in is being loaded.</summary>
		/// <param term='application'>Root object of the host application.</param>
		/// <param term='connectMode'>Describes how the Add-in is being loaded.</param>
		/// <param term='addInInst'>Object representing this Add-in.</param>
		/// <param term='custom'>Array of parameters that are host application specific.</param>
		/// <seealso class='IDTExtensibility2' />
		public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom)
		{
			applicationObject = (_DTE)application;
			addInInstance = (AddIn)addInInst;
			// During UI setup the add-in only registers its command and returns, so that
			// connection never creates a tool window.
			if (connectMode == ext_ConnectMode.ext_cm_UISetup)
			{
				object[] contextGUIDS = new object[] { };
				// The host names the command ProgID plus this name, giving
				// MsnAddIn.Connect.MsnAddIn, the string that QueryStatus and Exec compare against.
				// The status is Supported (1) plus Enabled (2), which is 3, the same as OR because
				// the bits differ.
				applicationObject.Commands.AddNamedCommand(addInInstance, "MsnAddIn", "MsnAddIn", "Shows the MSN Messenger tool window", true, 59, ref contextGUIDS, (int)vsCommandStatus.vsCommandStatusSupported + (int)vsCommandStatus.vsCommandStatusEnabled);
				return;
			}
			object programmableObject = null;
			// Creates the tool window from this assembly, hosting MessengerMenuItemPanel. The GUID
			// identifies the window to the host, so it must not change between loads. The window
			// stays hidden until Exec sets Visible.
			windowToolWindow = ((EnvDTE80.Windows2)applicationObject.Windows).CreateToolWindow2(addInInstance, System.Reflection.Assembly.GetExecutingAssembly().Location, "MsnAddIn.MessengerMenuItemPanel", "MSN Messenger", "{3F0C6A5E-2B7D-4C19-9E8A-6D4B1F27C853}", ref programmableObject);
		}

		/// <summary>Implements the OnDisconnection method of the IDTExtensibility2 interface. Receives notification that the Add-in is being unloaded.</summary>
		/// <param term='disconnectMode'>Describes how the Add-in is being unloaded.</param>
		/// <param term='custom'>Array of parameters that are host application specific.</param>
		/// <seealso class='IDTExtensibility2' />
		public void OnDisconnection(ext_DisconnectMode disconnectMode, ref Array custom)
		{
		}

		/// <summary>Implements the OnAddInsUpdate method of the IDTExtensibility2 interface. Receives notification when the collection of Add-ins has changed.</summary>
		/// <param term='custom'>Array of parameters that are host application specific.</param>
		/// <seealso class='IDTExtensibility2' />		
		public void OnAddInsUpdate(ref Array custom)
		{
		}

		/// <summary>Implements the OnStartupComplete method of the IDTExtensibility2 interface. Receives notification that the host application has completed loading.</summary>
		/// <param term='custom'>Array of parameters that are host application specific.</param>
		/// <seealso class='IDTExtensibility2' />
		public void OnStartupComplete(ref Array custom)
		{
		}

		/// <summary>Implements the OnBeginShutdown method of the IDTExtensibility2 interface. Receives notification that the host application is being unloaded.</summary>
		/// <param term='custom'>Array of parameters that are host application specific.</param>
		/// <seealso class='IDTExtensibility2' />
		public void OnBeginShutdown(ref Array custom)
		{
		}

		/// <summary>Implements the QueryStatus method of the IDTCommandTarget interface. This is called when the command's availability is updated</summary>
		/// <param term='commandName'>The name of the command to determine state for.</param>
		/// <param term='neededText'>Text that is needed for the command.</param>
		/// <param term='status'>The state of the command in the user interface.</param>
		/// <param term='commandText'>Text requested by the neededText parameter.</param>
		/// <seealso class='Exec' />
		public void QueryStatus(string commandName, vsCommandStatusTextWanted neededText, ref vsCommandStatus status, ref object commandText)
		{
			// Only the plain status query is answered. Text requests and other command names leave
			// status as the caller passed it.
			if (neededText == vsCommandStatusTextWanted.vsCommandStatusTextWantedNone)
			{
				if (commandName == "MsnAddIn.Connect.MsnAddIn")
				{
					status = vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled;
					return;
				}
			}
		}

		/// <summary>Implements the Exec method of the IDTCommandTarget interface. This is called when the command is invoked.</summary>
		/// <param term='commandName'>The name of the command to execute.</param>
		/// <param term='executeOption'>Describes how the command should be run.</param>
		/// <param term='varIn'>Parameters passed from the caller to the command handler.</param>
		/// <param term='varOut'>Parameters passed from the command handler to the caller.</param>
		/// <param term='handled'>Informs the caller if the command was handled or not.</param>
		/// <seealso class='Exec' />
		public void Exec(string commandName, vsCommandExecOption executeOption, ref object varIn, ref object varOut, ref bool handled)
		{
			// Only the default option runs the command. Any other option or name leaves handled
			// false.
			handled = false;
			if (executeOption == vsCommandExecOption.vsCommandExecOptionDoDefault)
			{
				if (commandName == "MsnAddIn.Connect.MsnAddIn")
				{
					windowToolWindow.Visible = true;
					handled = true;
					return;
				}
			}
		}
	}
}
