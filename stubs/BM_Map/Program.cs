// Stand-in for the console program BM_Map.exe that Form1 starts; it is not the real program and
// runs no MCMC. It reads the parameter file, counts the SAM file's lines and reads, and gives each
// alignment the share 1/n of its read's n alignments. The real BM_Map.exe replaces it when it is
// put in the same folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace BM_Map
    {
    static class Program
        {
        static int Main (string[] args)
            {
            try
                {
                // Each line of the parameter file is "KEY = value", as Form1.captureInput writes it.
                var parameters = new List<KeyValuePair<String, String>>();
                foreach (String line in File.ReadAllLines(args[0]))
                    {
                    int equals = line.IndexOf('=');
                    if (equals > 0)
                        parameters.Add(new KeyValuePair<String, String>(line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim()));
                    }
                String mapName = parameters.First(p => p.Key == "MAP_FILENAME").Value;
                String logName = parameters.First(p => p.Key == "LOG_FILENAME").Value;

                String[] samLines = File.ReadAllLines(mapName);
                Func<String, Boolean> isAlignment = l => l.Length > 0 && l[0] != '@';
                Func<String, String> readName = l => l.Split('\t')[0];
                int headerLines = samLines.Count(l => l.StartsWith("@"));
                var alignments = samLines.Where(isAlignment).ToList();
                var alignmentsPerRead = alignments.GroupBy(readName).ToDictionary(g => g.Key, g => g.Count());

                using (TextWriter samPlus = new StreamWriter(mapName + "+"))
                    {
                    foreach (String line in samLines)
                        {
                        if (isAlignment(line))
                            samPlus.WriteLine(line + "\t" + (1.0 / alignmentsPerRead[readName(line)]).ToString(CultureInfo.InvariantCulture));
                        else
                            samPlus.WriteLine(line);
                        }
                    }

                using (TextWriter log = new StreamWriter(logName))
                    {
                    foreach (var parameter in parameters)
                        log.WriteLine(parameter.Key + " = " + parameter.Value);
                    log.WriteLine("HEADER_LINES = " + headerLines);
                    log.WriteLine("ALIGNMENTS = " + alignments.Count);
                    log.WriteLine("READS = " + alignmentsPerRead.Count);
                    }
                return 0;
                }
            catch (Exception e)
                {
                Console.Error.WriteLine("BM_Map: " + e.Message);
                return 1;
                }
            }
        }
    }
