// Starts the Garmeria NVR stand-in: GarmeriaNvr PORT USER PASSWORD [KEEPALIVESECONDS].
// Each line typed is an event: TYPE CAMERANAME (COMMUNICATION_FAILURE, MOTION, RECORDING_FAILURE);
// "quit" stops it.
namespace GarmeriaNvr
{
    using System;
    using System.Globalization;

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("Usage: GarmeriaNvr PORT USER PASSWORD [KEEPALIVESECONDS]");
                return 1;
            }
            int keepAlive = args.Length > 3 ? int.Parse(args[3], CultureInfo.InvariantCulture) : 5;
            Nvr nvr = new Nvr(int.Parse(args[0], CultureInfo.InvariantCulture), args[1], args[2], keepAlive);
            nvr.Start();
            Console.WriteLine("Garmeria NVR on 127.0.0.1:" + args[0]);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 2);
                if (words.Length == 2)
                {
                    nvr.Send(words[0], words[1], "CAMERA");
                    Console.WriteLine("Sent " + words[0] + " for " + words[1]);
                }
                else if (words[0].Length > 0)
                {
                    Console.WriteLine("Type: EVENTTYPE CAMERANAME, or quit");
                }
            }
            nvr.Stop();
            return 0;
        }
    }
}
