/*
 * Builds a session from default settings with one target, two results and one log. It then prints
 * the session's identity, paging values, list sizes and last update time.
 */
using System;
using System.Collections.Generic;
using Obsalin;
using Obsalin.Services;

var cfg = new AppSettings();
var session = new AppSession("S1", "Example run", cfg);
session.Targets.Add(new LeadTarget());
session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });

var user = new OlxUser();
user.data = new OlxUserData();

Console.WriteLine($"Code: {session.Code}");
Console.WriteLine($"Name: {session.Name}");
Console.WriteLine($"TargetLimit: {session.TargetLimit}");
Console.WriteLine($"Page: {session.Page}");
Console.WriteLine($"Targets: {session.Targets.Count}");
Console.WriteLine($"Results: {session.Results.Count}");
Console.WriteLine($"Logs: {session.Logs.Count}");
// The O format prints the time in round-trip ISO 8601 form, including its kind.
Console.WriteLine($"LastUpdate: {session.LastUpdate:O}");
Console.WriteLine($"User has data: {user.data != null}");
