using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dalleno.Tests
{
    /// <summary>
    /// Each test starts with Form1 shown, the stand-in device plugged in, horizontal, at its
    /// factory defaults and scanned, as a user finds it.
    /// </summary>
    public abstract class DeviceTest : IDisposable
    {
        protected readonly Form1 form;

        protected DeviceTest()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Environment.SetEnvironmentVariable("AUDIONAV_UNPLUGGED", null);
            Environment.SetEnvironmentVariable("AUDIONAV_VERTICAL", null);
            Environment.SetEnvironmentVariable("AUDIONAV_KEYS", null);
            form = new Form1();
            form.Show();
            Assert.True(form.ScanForDevice());
            Assert.True(form.FactoryReset());
        }

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                open.Close();
            }
            form.Dispose();
            Environment.SetEnvironmentVariable("AUDIONAV_UNPLUGGED", null);
            Environment.SetEnvironmentVariable("AUDIONAV_VERTICAL", null);
            Environment.SetEnvironmentVariable("AUDIONAV_KEYS", null);
        }

        /// <summary>
        /// Runs one of a form's private event handlers as a click would.
        /// </summary>
        protected static void Click(Form target, string handler, object sender = null)
        {
            Type type = target.GetType();
            MethodInfo method;
            while ((method = type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)) == null)
            {
                type = type.BaseType;
            }
            method.Invoke(target, new object[] { sender ?? target, EventArgs.Empty });
        }

        /// <summary>
        /// A private control of a form, by field name.
        /// </summary>
        protected static T Control<T>(Form target, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
    }
}
