/*
 * Hands a file to an already running copy of the program, or else starts a new one. When a file
 * path is passed as the first argument, it looks for another process with the same name that
 * belongs to the same user and asks it over a named pipe to load that file. If no such process
 * accepts, or no argument was given, this process hosts its own pipe endpoint under its process
 * id, shows a splash form and runs the main form with the file name. Under Mono the pipe steps are
 * skipped and the main form runs directly.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using TaskBuilder.view;
using TaskBuilder.view.utils;

namespace TaskBuilder
{
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // A null result means the Mono runtime type is absent, so only the non-Mono path does
            // the pipe handoff and hosting.
            if (Type.GetType("Mono.Runtime") == null)
            {
                // f turns true only when another instance answers that it loaded the file, and
                // that decides whether this process opens its own window.
                bool f = false;
                string fn = String.Empty;
                if (args.Length > 0)
                {
                    fn = args[0];

                    string proccName = Process.GetCurrentProcess().ProcessName;
                    int currentProccId = Process.GetCurrentProcess().Id;
                    string currentUserName = Utils.GetProcessOwner(currentProccId);

                    Process[] proccs = Process.GetProcesses();
                    foreach (Process proc in proccs)
                    {
                        // Processes are matched by name, and the current process is skipped so it
                        // never calls itself.
                        if ((proc.ProcessName == proccName) && (proc.Id != currentProccId))
                        {
                            string otherUserName = Utils.GetProcessOwner(proc.Id);
                            // The owners are compared so that a file goes only to an instance run
                            // by the same user.
                            if (otherUserName == currentUserName)
                            {
                                ChannelFactory<IQueueNodeChanger> factory =
                                  new ChannelFactory<IQueueNodeChanger>(
                                  new NetNamedPipeBinding(),
                                  new EndpointAddress("net.pipe://localhost/" + proc.Id.ToString() + "/PipeQueueChanging"));
                                try // отправка запроса другому процессу
                                {
                                    IQueueNodeChanger channel = factory.CreateChannel();
                                    f = channel.FileLoad(fn);
                                }
                                catch (CommunicationException)
                                {
                                    // If the pipe call fails, this process carries on and starts
                                    // normally.
                                    f = false;
                                }
                                finally
                                {
                                    ((IDisposable)factory)?.Dispose();
                                }
                                // Only the first matching instance of the same user is tried,
                                // whatever it answers.
                                break;
                            }
                        }
                    }
                }

                if (!f)
                {
                    System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;

                    // The host is keyed by this process id, so later launches can reach it with
                    // the address built above.
                    ServiceHost host = new ServiceHost(typeof(QueueNodeChanger),
                        new Uri("net.pipe://localhost/" + Process.GetCurrentProcess().Id.ToString()));
                    host.AddServiceEndpoint(typeof(IQueueNodeChanger), new NetNamedPipeBinding(),
                        "PipeQueueChanging");
                    host.Open();

                    SplashForm splashForm = new SplashForm();
                    splashForm.Show();

                    // The main form is created while the splash is shown, and the splash stays up
                    // at least three more seconds.
                    var mf = new Main();
                    Thread.Sleep(3000);
                    splashForm.Close();
                    // fn is empty when no argument was passed.
                    mf.SetOpenFileName(fn);
                    Application.Run(mf);
                    // The pipe host stays open until Application.Run returns, that is, until the
                    // main form closes.
                    host.Close();
                }
            }
            else
            {
                Application.Run(new Main());
            }
        }
    }
}
