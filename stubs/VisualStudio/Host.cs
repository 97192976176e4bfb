// A stand-in for Visual Studio, the host that loads the MsnAddIn add-in: Visual Studio does not run here.
// It implements only the EnvDTE members that the add-in calls; any other member throws NotImplementedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EnvDTE;
using EnvDTE80;
using Extensibility;

namespace VisualStudio
{
	/// <summary>A stand-in for Visual Studio: it loads the add-in, keeps its named commands and shows its tool windows.</summary>
	public class Host
	{
		private readonly Dictionary<string, IDTCommandTarget> commands = new Dictionary<string, IDTCommandTarget>();
		private readonly Dictionary<AddIn, object> addIns = new Dictionary<AddIn, object>();

		/// <summary>The root object that the add-in receives as its application.</summary>
		public readonly _DTE DTE;

		/// <summary>The forms that hold the add-in's tool windows, hidden until a window is made visible.</summary>
		public readonly List<Form> ToolWindows = new List<Form>();

		public Host()
		{
			Commands commandsObject = HostObject.Create<Commands>(this.CommandsMember);
			Windows2 windows = HostObject.Create<Windows2>(this.WindowsMember);
			this.DTE = HostObject.Create<_DTE>(delegate(string name, object[] args)
			{
				switch (name)
				{
					case "get_Commands":
						return commandsObject;
					case "get_Windows":
						return windows;
					case "ExecuteCommand":
						this.ExecuteCommand((string)args[0]);
						return null;
				}
				throw new NotImplementedException(name);
			});
		}

		/// <summary>The full names of the commands that add-ins registered.</summary>
		public ICollection<string> CommandNames
		{
			get
			{
				return this.commands.Keys;
			}
		}

		/// <summary>Loads the add-in class MsnAddIn.Connect from MsnAddIn.dll beside the host, as Visual Studio does.</summary>
		public IDTExtensibility2 Load()
		{
			const string className = "MsnAddIn.Connect";
			string assemblyFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MsnAddIn.dll");
			IDTExtensibility2 connect = (IDTExtensibility2)Assembly.LoadFrom(assemblyFile).CreateInstance(className);
			AddIn addIn = HostObject.Create<AddIn>(delegate(string name, object[] args)
			{
				if (name == "get_ProgID")
					return className;
				throw new NotImplementedException(name);
			});
			this.addIns[addIn] = connect;
			Array custom = new object[0];
			// Visual Studio passes ext_cm_UISetup only once, when it sets up add-in commands. This
			// stub passes it on every load, just before the normal connection.
			connect.OnConnection(this.DTE, ext_ConnectMode.ext_cm_UISetup, addIn, ref custom);
			connect.OnConnection(this.DTE, ext_ConnectMode.ext_cm_AfterStartup, addIn, ref custom);
			connect.OnStartupComplete(ref custom);
			return connect;
		}

		/// <summary>Runs while a tool window is open, until the last one closes.</summary>
		public void Run()
		{
			if (!this.ToolWindows.Exists(form => form.Visible))
				return;
			ApplicationContext context = new ApplicationContext();
			foreach (Form form in this.ToolWindows)
			{
				form.FormClosed += delegate(object sender, FormClosedEventArgs e)
				{
					if (!this.ToolWindows.Exists(other => other != sender && other.Visible))
						context.ExitThread();
				};
			}
			Application.Run(context);
		}

		private void ExecuteCommand(string name)
		{
			IDTCommandTarget target;
			vsCommandStatus status = vsCommandStatus.vsCommandStatusUnsupported;
			object commandText = null;
			if (this.commands.TryGetValue(name, out target))
				target.QueryStatus(name, vsCommandStatusTextWanted.vsCommandStatusTextWantedNone, ref status, ref commandText);
			if ((status & vsCommandStatus.vsCommandStatusEnabled) == 0)
				throw new ArgumentException("Command \"" + name + "\" is not available.");
			object varIn = null;
			object varOut = null;
			bool handled = false;
			target.Exec(name, vsCommandExecOption.vsCommandExecOptionDoDefault, ref varIn, ref varOut, ref handled);
		}

		private object CommandsMember(string name, object[] args)
		{
			if (name != "AddNamedCommand")
				throw new NotImplementedException(name);
			AddIn addIn = (AddIn)args[0];
			this.commands[addIn.ProgID + "." + (string)args[1]] = (IDTCommandTarget)this.addIns[addIn];
			return null;
		}

		private object WindowsMember(string name, object[] args)
		{
			if (name != "CreateToolWindow2")
				throw new NotImplementedException(name);
			Control control = (Control)Assembly.LoadFrom((string)args[1]).CreateInstance((string)args[2]);
			args[5] = control;
			Form form = new Form();
			form.Text = (string)args[3];
			control.Dock = DockStyle.Fill;
			form.Controls.Add(control);
			this.ToolWindows.Add(form);
			return HostObject.Create<Window>(delegate(string member, object[] values)
			{
				if (member != "set_Visible")
					throw new NotImplementedException(member);
				form.Visible = (bool)values[0];
				return null;
			});
		}
	}

	/// <summary>An EnvDTE object of the stand-in: each call goes to one function, by member name.</summary>
	public class HostObject : DispatchProxy
	{
		private Func<string, object[], object> member;

		internal static T Create<T>(Func<string, object[], object> member)
		{
			T proxy = DispatchProxy.Create<T, HostObject>();
			((HostObject)(object)proxy).member = member;
			return proxy;
		}

		protected override object Invoke(MethodInfo targetMethod, object[] args)
		{
			return this.member(targetMethod.Name, args);
		}
	}
}
