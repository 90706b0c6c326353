// The game's part, to try the kit by hand: each typed line "pwzMethod argument" calls that static
// method of BrideDex.BrideDex, and pwzUpdate pumps the windows between lines. After pwzInit it
// registers the three managed handlers, which print what they receive.
using System;
using System.Collections.Concurrent;
using System.Threading;

class Host
{
    [STAThread]
    static void Main()
    {
        BlockingCollection<string> lines = new BlockingCollection<string>();
        Thread reader = new Thread(delegate ()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lines.Add(line);
            }
            lines.CompleteAdding();
        });
        reader.IsBackground = true;
        reader.Start();

        while (!lines.IsCompleted)
        {
            string line;
            if (lines.TryTake(out line, 20))
            {
                Call(line.Trim());
            }
            BrideDex.BrideDex.pwzUpdate("");
        }
    }

    static void Call(string line)
    {
        string[] parts = line.Split(new[] { ' ' }, 2);
        try
        {
            typeof(BrideDex.BrideDex).GetMethod(parts[0]).Invoke(null, new object[] { parts.Length > 1 ? parts[1] : "" });
            if (parts[0] == "pwzInit")
            {
                BrideDex.BrideDex host = BrideDex.BrideDex.GetInstance();
                host.RegitserLoginHander(delegate (string r) { Console.WriteLine("===> login handler: " + r); });
                host.RegitserCloseHander(delegate (string r) { Console.WriteLine("===> close handler: " + r); });
                host.RegitserPayHander(delegate (string r) { Console.WriteLine("===> pay handler: " + r); });
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("===> " + line + ": " + (ex.InnerException ?? ex).Message);
        }
    }
}
