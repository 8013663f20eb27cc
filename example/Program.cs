/*
 * Prints the modules and permission groups loaded from the contracts module, then, given a file
 * path, binds the sign request in that file and prints it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Text.Json;
using Beltelio.FormProcessor;

var modules = FormProcessorHost.LoadModules(typeof(FormProcessorApplicationContractsModule));
foreach (var module in modules)
{
    Console.WriteLine($"Module: {module.GetType().FullName}");
}

Console.WriteLine($"Permission groups: {string.Join(", ", FormProcessorHost.DefinePermissions(modules))}");
// With no file argument the run stops after the listing and succeeds.
if (args.Length == 0)
{
    return 0;
}

try
{
    var request = FormProcessorHost.BindSignRequest(File.ReadAllText(args[0]));
    Console.WriteLine($"configId: {request.ConfigId}");
    Console.WriteLine($"allow: {string.Join(", ", request.Allow)}");
    Console.WriteLine($"require: {string.Join(", ", request.Require ?? [])}");
    Console.WriteLine($"maxModelCalls: {request.MaxModelCalls?.ToString() ?? "(none)"}");
    return 0;
}
catch (Exception e) when (e is JsonException or ValidationException)
{
    // Only JSON and validation failures give exit code 1, while a missing file still throws.
    Console.WriteLine($"Request refused: {e.Message}");
    return 1;
}
