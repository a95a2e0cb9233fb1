using System;
using ValbeTia;

// Builds a user with one organisation, sends it through IWSerializer as an Enterprise client
// does, reads it back, and shows what one API action replies with.
var user = new User { ID = 42, Email = "manager@example.com" };
user.EntOrgs.Add(new User.UserOrgs { OrgID = 7, OrgName = "Downtown Group" });

var writer = new IWSerializer();
user.Serialize(writer, 1);

var copy = new User();
copy.Deserialize(new IWSerializer(), writer.OutputBuffer, 1);
Console.WriteLine($"Read back user {copy.ID} {copy.Email} in {copy.EntOrgs.Count} organisation(s): {copy.EntOrgs[0].OrgName}");

var method = CrudAction.Method.AlertMgmt_Retrieve;
Console.WriteLine($"{method} replies with {CrudAction.ReturnType(method)} while showing \"{CrudActionLoadingMessage.Get(method.ToString())}\"");
