using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace EventAggregatorExample
{
    public partial class Site1 : System.Web.UI.MasterPage
    {
    }
}
