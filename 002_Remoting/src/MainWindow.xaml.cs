/*
 * Starts a .NET Remoting server on a button click: it listens over HTTP on port 25000, publishes
 * RemotingObject at the URI "Remoting", then reports the waiting state or shows any setup error.
 */
using Remoting;
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Windows;
using System.Windows.Controls;

namespace Remoting
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                HttpChannel serwerChanel = new HttpChannel(25000);
                ChannelServices.RegisterChannel(serwerChanel, false);
                // SingleCall creates a new RemotingObject for every incoming call, so no state
                // survives between calls.
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemotingObject), "Remoting", WellKnownObjectMode.SingleCall);

                textBox1.Text = "Serwer oczekuje...";
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
    }
}
