using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace K2_BD.Tests
{
    /// <summary>
    /// A test's line: no CommParam.xml, the device stand-in on COM1 (unless a test says none), and
    /// the program's forms reached as the labels would reach them.
    /// </summary>
    public abstract class Line : IDisposable
    {
        protected Device Device;
        protected Form1 Main;

        protected Line(bool device = true)
        {
            File.Delete("CommParam.xml");
            Form1._param = new CommParam();
            if (device)
                Device = new Device("COM1", "V1.3.0");
        }

        public virtual void Dispose()
        {
            if (Main != null)
                Main.Close();
            if (Device != null)
                Device.Dispose();
        }

        /// <summary>Starts the program's window as Program.Main does, up to its Load.</summary>
        protected Form1 Start()
        {
            Main = new Form1();
            Main.Show();
            return Main;
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>A label's MouseDown handler, called as a click would.</summary>
        protected static void Click(object target, string label)
        {
            Call(target, label + "_MouseDown", null, null);
        }

        /// <summary>
        /// Runs a click and gives the caption of the message box it showed, or null; the box is
        /// closed, so that a test fails rather than waits on it.
        /// </summary>
        protected static string MessageOf(Action click)
        {
            string caption = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal)
                        {
                            caption = open.Text;
                            open.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                click();
            }
            return caption;
        }

        protected static T Get<T>(object target, string field)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            return (T)target.GetType().GetField(field, flags).GetValue(target);
        }

        protected static string Text(object form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        protected static void SetText(object form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        protected static CommParam Saved()
        {
            using (FileStream fs = new FileStream("CommParam.xml", FileMode.Open))
            {
                return (CommParam)new System.Xml.Serialization.XmlSerializer(typeof(CommParam)).Deserialize(fs);
            }
        }
    }
}
