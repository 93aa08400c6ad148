/*
 * Click handler that raises a Login message through the aggregator, reaching every registered
 * IHandle<Login> observer such as the Default page.
 */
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
            Login login = new Login();
            login.Username = "Jane";
            EventAggregator.EventAggregator.Instance.Raise(login);
        }
    }
}
