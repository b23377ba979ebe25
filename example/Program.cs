/*
 * Builds a three-step list of itemBase objects, saves it with BinaryFormatter to the file named by
 * the first argument or tool.bin, reads it back from that file and prints each loaded step's type
 * and instance fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using ZenviNo;

string path = args.Length > 0 ? args[0] : "tool.bin";
var steps = new List<itemBase>
{
    new Connection(),
    new Erosion { eytype = erosiontype.rectangle, rectwidth = 7, rectheight = 3 },
    new SelectShape { SelectType = "area", AreaDownLimit = 50, AreaUpLimit = 500 },
};
// File.Create replaces any existing file at that path.
using (var file = File.Create(path))
    new BinaryFormatter().Serialize(file, steps);

List<itemBase> loaded;
using (var file = File.OpenRead(path))
    loaded = (List<itemBase>)new BinaryFormatter().Deserialize(file);

Console.WriteLine($"Saved {steps.Count} steps to {path}, loaded back:");
foreach (var step in loaded)
{
    Console.WriteLine(step.GetType().Name);
    foreach (var field in step.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        Console.WriteLine($"  {field.Name}={field.GetValue(step)}");
}
