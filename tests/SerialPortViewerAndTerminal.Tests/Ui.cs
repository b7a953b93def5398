/*
 * Test helpers that find controls by name and read private members by reflection. They pump the
 * Windows Forms message loop while waiting, close message boxes on their own, open and read the
 * peer end of the virtual port, and run shell commands. Both port paths come from the VIRTUAL_PORT
 * and VIRTUAL_PEER environment variables. Parallel test runs are turned off for the assembly,
 * because all tests share this one port pair and its links.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialPortViewerAndTerminal.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would, and the peer end of the virtual port.
    /// </summary>
    static class Ui
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("VIRTUAL_PORT");
        public static readonly string PeerPath = Environment.GetEnvironmentVariable("VIRTUAL_PEER");

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants, and indexing the empty result throws when no control has
            // the name.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object owner, string name)
        {
            // Reaches non-public instance fields declared on the owner's runtime type. A missing
            // field makes GetField return null, and GetValue then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, Type type, string name, params object[] args)
        {
            // The method is looked up on the given type rather than on the owner's, so a
            // non-public method declared on a base class can be invoked.
            return type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        public static void WaitFor(Func<bool> condition)
        {
            // Fails with "timed out" once 5 seconds pass. Between checks, DoEvents lets the form's
            // timers and events run on this thread, every 20 ms.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Unlike WaitFor, this always runs for the full time and checks no condition.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs the action and closes each message box that it opens; returns their captions.
        /// </summary>
        public static List<string> CloseMessageBoxes(Action action)
        {
            List<string> captions = new List<string>();
            // A Windows Forms timer ticks on this thread only while messages are pumped. A message
            // box runs its own modal loop, so the tick fires while the box is open and can close
            // it.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Copied first because closing a form changes OpenForms during the loop.
                    foreach (Form form in ToList(Application.OpenForms))
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            captions.Add(form.Text);
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }

        public static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form form in forms)
            {
                list.Add(form);
            }
            return list;
        }

        public static SerialPort OpenPeer()
        {
            // Reads on the peer give up after 2000 ms.
            SerialPort peer = new SerialPort(PeerPath) { ReadTimeout = 2000 };
            peer.Open();
            return peer;
        }

        /// <summary>
        /// What the peer received within the given time.
        /// </summary>
        public static byte[] ReadPeer(SerialPort peer, int milliseconds)
        {
            // Pumps for the whole time so the form can send, then reads whatever has been
            // buffered. It returns an empty array when nothing came.
            Pump(milliseconds);
            byte[] buffer = new byte[peer.BytesToRead];
            if (buffer.Length > 0)
            {
                peer.Read(buffer, 0, buffer.Length);
            }
            return buffer;
        }

        public static void Run(string command, string arguments)
        {
            // Arguments go to the program without a shell, so callers wrap pipes, redirects and
            // substitutions in sh -c. The call blocks until the process exits.
            Process.Start(new ProcessStartInfo(command, arguments) { UseShellExecute = false }).WaitForExit();
        }
    }
}
