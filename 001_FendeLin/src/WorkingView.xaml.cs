using System;
using System.Windows;
using System.Windows.Controls;

namespace FendeLin
{
    /// <summary>
    /// Interaction logic for WorkingView.xaml: the busy view shown over a step while it waits.
    /// </summary>
    public partial class WorkingView : UserControl
    {
        public event EventHandler<EventArgs> canceled;

        public WorkingView(string message, bool cancelable)
        {
            InitializeComponent();
            tbMessage.Text = message;
            btnCancel.Visibility = cancelable ? Visibility.Visible : Visibility.Collapsed;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (canceled != null)
            {
                canceled(this, new EventArgs());
            }
        }
    }
}
