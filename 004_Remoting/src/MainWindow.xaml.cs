/*
 * Shows a WPF window that, on a button click, registers an HTTP client channel, gets a proxy for a
 * remote RemotingObject at the user's address and port, calls its Test method and logs the result
 * or failure in the list box.
 */
using Remoting;
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Security.Policy;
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

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            string adrStr = Adres.Text;
            if (false == adrStr.StartsWith("http://")) adrStr = "http://" + adrStr;

            HttpClientChannel channel = null;
            try
            {
                channel = new HttpClientChannel();
                ChannelServices.RegisterChannel(channel, false);
                // Non-numeric text makes Parse throw, which lands in the catch after the channel
                // is registered.
                int portInt = Int32.Parse(Port.Text);
                RemotingObject remoteObject = (RemotingObject)Activator.GetObject(typeof(RemotingObject), adrStr + ":" + portInt + "/Remoting");
                listBox.Items.Add(remoteObject.Test());

                ChannelServices.UnregisterChannel(channel);
                listBox.Items.Add("Połączenie zakończone");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                listBox.Items.Add("Połączenie zerwane");
                ChannelServices.UnregisterChannel(channel);
            }

        }
    }
}
