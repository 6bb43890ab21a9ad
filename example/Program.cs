using System;
using System.IO;
using garviVel;
using garviVel.Stubs;

// Windows code writes `new cConnection()`, which creates the registered COM object; on this machine
// the stand-in from stubs/ takes its place. From here on only the library's interfaces are used.
cConnection cn = new Connection();

string file = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
if (!cn.CreateNewDB(file))
{
    Console.WriteLine("Cannot create " + file + ": " + cn.LastDBError());
    return 1;
}
Console.WriteLine("Database: " + file);
cn.Execute("CREATE TABLE Fruit(Id INTEGER PRIMARY KEY, Name TEXT NOT NULL, Qty INTEGER)");

cn.CommitTransComplete += () => Console.WriteLine("Notification: the transaction was committed.");
cn.BeginTrans();
cCommand insert = cn.CreateCommand("INSERT INTO Fruit(Name, Qty) VALUES (@name, @qty)");
foreach ((string name, int qty) in new[] { ("Apple", 3), ("Banana", 5), ("Cherry", 7) })
{
    insert.SetText(1, name);
    insert.SetInt32(2, qty);
    insert.Execute();
}
cn.CommitTrans();

cRecordset rs = cn.OpenRecordset("SELECT Id, Name, Qty FROM Fruit ORDER BY Id");
string allFields = "";
Array rows = rs.GetRowsWithHeaders(-1, 0, ref allFields, true);
for (int row = 0; row < rows.GetLength(0); row++)
    Console.WriteLine($"{rows.GetValue(row, 0),-4}{rows.GetValue(row, 1),-8}{rows.GetValue(row, 2)}");

if (!cn.Execute("INSERT INTO Fruit(Name) VALUES (NULL)"))
    Console.WriteLine("The failing statement says: " + cn.LastDBError());

if (args.Length == 0) File.Delete(file);
return 0;
