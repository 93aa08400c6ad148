/*
 * Message carrying a username from the user control to its handlers.
 */
using System.Web;

namespace EventAggregatorExample
{
    public class Login
    {
        public string Username
        { get; set; }
    }
}
