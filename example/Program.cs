using System;
using OfficeAppLib;

class Program
{
    static void Main()
    {
        OutLookSend send = new OutLookSend();
        send.Closed += delegate { Console.WriteLine("Closed raised"); };
        send.show();
        Console.WriteLine("Close() returned " + send.Close());
        // disposed() is left out: under Mono there is no COM to release.
    }
}
