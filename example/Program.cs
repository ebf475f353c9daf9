using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using Taltelor.Application.Shared;

namespace Example
{
    /// <summary>
    /// Binds a JSON file into the library class of the given name and writes it back, as the web
    /// application does with a request and its response.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Example CLASSNAME FILE.json");
                return 1;
            }

            var type = typeof(Globals).Assembly.GetTypes().FirstOrDefault(t => t.Name == args[0]);
            if (type == null)
            {
                Console.Error.WriteLine($"no class {args[0]} in Taltelor.Application.Shared");
                return 1;
            }

            var value = JsonConvert.DeserializeObject(File.ReadAllText(args[1]), type);
            Console.WriteLine(JsonConvert.SerializeObject(value, Formatting.Indented));
            return 0;
        }
    }
}
