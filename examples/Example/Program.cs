/*
 * Parses each command-line argument as a downloaded:uploaded pair into TotalTrafficEvent objects
 * and prints the sum and average of each direction. It then reports the index of the largest
 * download and lists the other pairs. Finally it writes a new SettingsInfo to the console as XML.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using EvenMoreLinq;
using Events;

namespace Example
{
    /// <summary>
    /// Sums traffic figures given as downloaded:uploaded, and shows the default settings.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // Each argument is split on ':', so "10:4" gives Downloaded 10 and Uploaded 4.
            var traffic = args.Select(arg => arg.Split(':'))
                .Select(parts => new TotalTrafficEvent { Downloaded = ulong.Parse(parts[0]), Uploaded = ulong.Parse(parts[1]) })
                .ToList();
            Console.WriteLine("Downloaded: sum {0}, average {1}", traffic.Sum(t => t.Downloaded), traffic.Average(t => t.Downloaded));
            Console.WriteLine("Uploaded: sum {0}, average {1}", traffic.Sum(t => t.Uploaded), traffic.Average(t => t.Uploaded));

            // Max throws on an empty list, so with no arguments the maximum is taken as 0.
            ulong maxDownload = traffic.Count > 0 ? traffic.Max(t => t.Downloaded) : 0;
            // Ties resolve to the first match, so downloads 3, 7, 7 give index 1.
            int largest = traffic.IndexOf(t => t.Downloaded == maxDownload);
            // With no arguments largest is -1, so ExceptIndex keeps every entry.
            Console.WriteLine("Largest download at index {0}; the others: {1}", largest,
                string.Join(" ", traffic.ExceptIndex(largest).Select(t => t.Downloaded + ":" + t.Uploaded)));

            var settings = new SettingsInfo();
            new XmlSerializer(typeof(SettingsInfo)).Serialize(Console.Out, settings);
            Console.WriteLine();
            Console.WriteLine("Default priority equals a copy of it: {0}", settings.DefaultPriority.Equals(new SettingsInfo().DefaultPriority));
        }
    }
}
