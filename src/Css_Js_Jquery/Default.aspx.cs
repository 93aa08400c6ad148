/*
 * Page that subscribes to Login messages for one request, registering with the aggregator in
 * Page_Init and removing itself in Page_Unload, and writes each received username as literal text.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventAggregator;

namespace EventAggregatorExample
{
    public partial class Default : System.Web.UI.Page, IHandle<Login>
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            // Init runs before postback click events, so the button's Raise already finds this
            // page.
            EventAggregator.EventAggregator.Instance.AddObserver(this);
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
            EventAggregator.EventAggregator.Instance.RemoveObserver(this);
        }

        public new Site1 Master
        {
            get
            {
                return (Site1)base.Master;
            }
        }

        public void Handle(Login message)
        {
            this.Controls.Add(new LiteralControl("The button was pressed: " + message.Username));
        }
    }
}
