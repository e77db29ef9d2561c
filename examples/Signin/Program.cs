namespace MessengerAPI.Examples
{
    using System;

    /// <summary>
    /// Signs in with the name and password given as arguments, prints the events that the client
    /// raises, and signs out.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Signin <sign-in name> <password>");
                return 1;
            }
            // With the client on Windows this is new Messenger().
            Messenger messenger = new MessengerStandIn();
            messenger.OnSignin += hr => Console.WriteLine("OnSignin: hr={0}", hr);
            messenger.OnMyStatusChange += (hr, status) => Console.WriteLine("OnMyStatusChange: hr={0}, status={1}", hr, status);
            messenger.OnSignout += () => Console.WriteLine("OnSignout");
            Console.WriteLine("Signing in as {0}", args[0]);
            messenger.Signin(0, args[0], args[1]);
            messenger.Signout();
            return 0;
        }
    }
}
