using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventAggregator;

namespace EventAggregatorExample
{
    public partial class WebUserControl1 : System.Web.UI.UserControl
    {
        protected void HandleClick(object sender, EventArgs e)
        {
            EventAggregator.EventAggregator ea = EventAggregator.EventAggregator.Instance;
            Login l = new Login();
            l.Username = "Jane";
            ea.Raise(l);
        }
    }
}
