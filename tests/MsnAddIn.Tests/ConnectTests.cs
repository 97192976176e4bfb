using System.Linq;
using System.Windows.Forms;
using EnvDTE;
using VisualStudio;
using Xunit;

namespace MsnAddIn.Tests
{
	public class ConnectTests
	{
		/// <summary>
		/// The host keys each command as the add-in's ProgID, a dot and the registered name, so
		/// MsnAddIn.Connect and MsnAddIn give this string.
		/// </summary>
		private const string CommandName = "MsnAddIn.Connect.MsnAddIn";

		[Fact]
		public void LoadingRegistersTheCommandAndCreatesTheHiddenToolWindow()
		{
			Host host = new Host();
			host.Load();
			Assert.Equal(new[] { CommandName }, host.CommandNames);
			// Load calls OnConnection twice, yet exactly one form must exist.
			Form window = Assert.Single(host.ToolWindows);
			Assert.Equal("MSN Messenger", window.Text);
			Assert.False(window.Visible);
			Assert.IsType<MessengerMenuItemPanel>(window.Controls.Cast<Control>().Single());
		}

		[Fact]
		public void QueryStatusEnablesOnlyTheAddInsCommand()
		{
			IDTCommandTarget connect = (IDTCommandTarget)new Host().Load();
			object commandText = null;
			vsCommandStatus status = vsCommandStatus.vsCommandStatusUnsupported;
			connect.QueryStatus(CommandName, vsCommandStatusTextWanted.vsCommandStatusTextWantedNone, ref status, ref commandText);
			Assert.Equal(vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled, status);

			// Preset to Invisible so the assertion shows that an unknown name leaves the status
			// untouched.
			status = vsCommandStatus.vsCommandStatusInvisible;
			connect.QueryStatus("MsnAddIn.Connect.Other", vsCommandStatusTextWanted.vsCommandStatusTextWantedNone, ref status, ref commandText);
			Assert.Equal(vsCommandStatus.vsCommandStatusInvisible, status);
		}

		[Fact]
		public void RunningTheCommandShowsTheToolWindowOnlyForItsNameAndTheDefaultOption()
		{
			Host host = new Host();
			IDTCommandTarget connect = (IDTCommandTarget)host.Load();
			object varIn = null;
			object varOut = null;
			// Starts true so the assertion proves that Exec cleared it.
			bool handled = true;
			connect.Exec("MsnAddIn.Connect.Other", vsCommandExecOption.vsCommandExecOptionDoDefault, ref varIn, ref varOut, ref handled);
			Assert.False(handled);
			handled = true;
			connect.Exec(CommandName, vsCommandExecOption.vsCommandExecOptionPromptUser, ref varIn, ref varOut, ref handled);
			Assert.False(handled);
			Assert.False(host.ToolWindows[0].Visible);

			connect.Exec(CommandName, vsCommandExecOption.vsCommandExecOptionDoDefault, ref varIn, ref varOut, ref handled);
			Assert.True(handled);
			Assert.True(host.ToolWindows[0].Visible);
			host.ToolWindows[0].Close();
		}
	}
}
