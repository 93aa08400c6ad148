// The aggregator's rules: who gets a raised message, and who no longer does.
using System;
using System.Threading;
using EventAggregator;
using EventAggregatorExample;

class LoginObserver : IHandle<Login>
{
    /// <summary>
    /// Holds the last Login delivered; it stays null until one arrives, which the last check relies
    /// on.
    /// </summary>
    public Login Received;

    public void Handle(Login message)
    {
        Received = message;
    }
}

static class EventAggregatorTests
{
    /// <summary>
    /// Prints the outcome only, so a failing check does not stop the later ones.
    /// </summary>
    static void Check(string name, bool ok)
    {
        Console.WriteLine((ok ? "pass: " : "fail: ") + name);
    }

    static void Main()
    {
        EventAggregator.EventAggregator ea = EventAggregator.EventAggregator.Instance;
        LoginObserver observer = new LoginObserver();
        Login login = new Login();
        ea.AddObserver(observer);
        // An object without IHandle<Login>, registered so the first check also covers skipping it.
        ea.AddObserver(new object());
        ea.Raise(login);
        Check("an IHandle<Login> observer gets the Login, another object is skipped", observer.Received == login);
        ea.RemoveObserver(observer);
        // A fresh Login; if Received still holds the first one, nothing was delivered.
        ea.Raise(new Login());
        Check("after RemoveObserver nothing reaches it", observer.Received == login);
        LoginObserver other = new LoginObserver();
        Thread request = new Thread(() => EventAggregator.EventAggregator.Instance.AddObserver(other));
        request.Start();
        // Join makes sure the other thread's registration is finished before this thread raises.
        request.Join();
        ea.Raise(new Login());
        Check("a page registered by another request's thread does not get this Login", other.Received == null);
    }
}
