/*
 * Drives the library's helpers one after another and prints each result. It writes a byte stream
 * to a temp file and reads it back, parses an XML fragment, converts hex and compares version
 * strings, converts two timestamps, and runs SQL on an in-memory SQLite connection. It ends by
 * printing info-card lines. The sections share nothing except the temp path and the open
 * connection.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;
using Zallarex.CommonUtils.Windows;

static class Program
{
    static void Main()
    {
        // Streams: copy into a file, then read it back to the end.
        string path = Path.GetTempFileName();
        ActionEventArgsProjectManager.JoinWindow(new MemoryStream(Encoding.UTF8.GetBytes("hello, file")), path);
        // The using block closes the read handle before File.Delete runs, because on Windows a
        // file that is still open cannot be deleted.
        using (var file = File.OpenRead(path))
            Console.WriteLine("file holds: " + Encoding.UTF8.GetString(ToolboxProjectManager.JoinWindow(file)));
        File.Delete(path);

        // XML, hex and versions.
        var root = ConditionLayoutProjectManager.DetachAction(Encoding.UTF8.GetBytes("<library><book/><book/></library>"));
        Console.WriteLine("root: " + root.Name + " with " + root.ChildNodes.Count + " children");
        Console.WriteLine("hex 0aff: " + BitConverter.ToString(ToolboxProjectManager.DetachAction("0aff")));
        Console.WriteLine("1.10 newer than 1.9: " + ToolboxProjectManager.InsertDrive("1.10", "1.9"));

        // Dates: Apple time and a CoreData timestamp.
        Console.WriteLine("Apple second 0: " + NodeServiceProjectManager.InsertDrive(0).ToString("u"));
        // The call may return null; ?. then yields null, and the concatenation prints only the
        // label.
        Console.WriteLine("CoreData 86400.5: " + PluginCollectionProjectManager.AttachMenuItem("86400.5", true)?.ToString("yyyy-MM-dd HH:mm:ss.fff"));

        // SQL on a connection the caller opens.
        using (IDbConnection connection = new SqliteConnection("Data Source=:memory:"))
        {
            connection.Open();
            // An in-memory SQLite database lasts only as long as this one connection, so the table
            // is created, filled and emptied inside the same using block.
            PluginCollectionProjectManager.AllocateDirectory(connection, "CREATE TABLE items (name TEXT)");
            foreach (var name in new[] { "a", "b", "c" })
            {
                using (IDbCommand insert = connection.CreateCommand())
                {
                    insert.CommandText = "INSERT INTO items (name) VALUES (@name)";
                    // The value is bound as a parameter instead of being pasted into the SQL text.
                    insert.Parameters.Add(new SqliteParameter("@name", name));
                    insert.ExecuteNonQuery();
                }
            }
            Console.WriteLine("rows deleted: " + PluginCollectionProjectManager.AllocateDirectory(connection, "DELETE FROM items"));
        }

        // Info card lines.
        foreach (var line in InfoCard.CreateLines("Backup done", "3 files"))
            Console.WriteLine("line: " + line.role + " / " + line.style + " / " + line.text);
    }
}
