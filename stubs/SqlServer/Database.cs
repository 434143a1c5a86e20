// Part of the stand-in for SQL Server (no part of the library): runs the T-SQL that the library and
// its schema use on an in-memory SQLite database, turning it into SQLite's own SQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Database
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex Procedure = new Regex(@"^CREATE\s+PROC(?:EDURE)?\s+(?:dbo\.)?(?<name>\w+)(?<params>.*?)\s+AS\s+(?<body>.*)$", Options);
        static readonly Regex Function = new Regex(@"^CREATE\s+FUNCTION\s+(?:dbo\.)?(?<name>\w+)\s*\((?<params>.*?)\)\s*RETURNS\s+\w+\s+AS\s+BEGIN\s+RETURN\s+(?<expr>.*?);?\s*END;?$", Options);
        static readonly Regex BeginEnd = new Regex(@"^BEGIN\b(?<body>.*)\bEND;?$", Options);
        static readonly Regex SetVariable = new Regex(@"^SET\s+(?<name>@\w+)\s*=\s*(?<expr>.*)$", Options);
        static readonly Regex Declare = new Regex(@"^DECLARE\s+", Options);
        static readonly Regex NoCount = new Regex(@"^SET\s+NOCOUNT\s+", Options);
        static readonly Regex Variable = new Regex(@"(?<![@\w])@\w+");
        static readonly Regex Top = new Regex(@"^(?<select>\s*SELECT\s+)TOP\s*\(?\s*(?<n>\d+)\s*\)?\s+", Options);
        static readonly Regex Quoted = new Regex(@"('(?:[^']|'')*')");

        // T-SQL outside string literals, and what SQLite runs in its place.
        static readonly KeyValuePair<Regex, string>[] Translations =
        {
            Rule(@"\bdbo\.", ""),
            Rule(@"\bISNULL\s*\(", "IFNULL("),
            Rule(@"\bGETDATE\s*\(\s*\)", "datetime('now','localtime')"),
            Rule(@"@@IDENTITY\b|\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()"),
            Rule(@"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+(NOT\s+NULL\s+)?PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT"),
            Rule(@"\(\s*max\s*\)", ""),
            Rule(@"\bDATEADD\s*\(\s*(?<unit>\w+)\s*,\s*(?<n>[^,()]+?)\s*,\s*(?<date>[^()]+?)\s*\)", "datetime(${date}, (${n}) || ' ${unit}s')"),
        };

        private readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
        /// <summary>
        /// Function expressions run on this second in-memory database, which holds none of the
        /// tables. A function that reads a table therefore fails here, while SQL Server reads it.
        /// </summary>
        private readonly SqliteConnection scratch = new SqliteConnection("Data Source=:memory:");
        private readonly Dictionary<string, KeyValuePair<string[], string>> procedures = new Dictionary<string, KeyValuePair<string[], string>>(StringComparer.OrdinalIgnoreCase);

        public Database()
        {
            connection.Open();
            scratch.Open();
        }

        private static KeyValuePair<Regex, string> Rule(string pattern, string replacement)
        {
            return new KeyValuePair<Regex, string>(new Regex(pattern, RegexOptions.IgnoreCase), replacement);
        }

        /// <summary>Runs a script of batches split by GO lines: procedures, functions, tables and data.</summary>
        public void LoadScript(string script)
        {
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                string text = batch.Trim();
                Match m;
                if (text == "")
                {
                    continue;
                }
                else if ((m = Function.Match(text)).Success)
                {
                    CreateFunction(m.Groups["name"].Value, Variables(m.Groups["params"].Value), Translate("SELECT " + m.Groups["expr"].Value));
                }
                else if ((m = Procedure.Match(text)).Success)
                {
                    string body = m.Groups["body"].Value.Trim();
                    Match block = BeginEnd.Match(body);
                    procedures[m.Groups["name"].Value] = new KeyValuePair<string[], string>(Variables(m.Groups["params"].Value), block.Success ? block.Groups["body"].Value : body);
                }
                else
                {
                    TokenWriter sink = new TokenWriter();
                    if (!Run(text, new Dictionary<string, object>(), sink, TokenWriter.DoneToken))
                    {
                        throw new InvalidOperationException(sink.LastError + " in: " + text);
                    }
                }
            }
        }

        public void RunBatch(string sql, TokenWriter reply)
        {
            bool ok = Run(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), reply, TokenWriter.DoneToken);
            reply.Done(TokenWriter.DoneToken, ok ? TokenWriter.DoneFinal : TokenWriter.DoneError, 0);
        }

        /// <summary>A procedure of the schema, or sp_executesql (a statement with parameters).</summary>
        public void RunProcedure(string name, List<Parameter> parameters, TokenWriter reply)
        {
            Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            string body;
            KeyValuePair<string[], string> procedure;
            if (name == "sp_executesql")
            {
                body = (string)parameters[0].Value;
                parameters = parameters.Skip(2).ToList();
            }
            else if (procedures.TryGetValue(Regex.Replace(name, @"^dbo\.", "", RegexOptions.IgnoreCase), out procedure))
            {
                body = procedure.Value;
                foreach (string declared in procedure.Key)
                {
                    variables[declared] = null;
                }
            }
            else
            {
                reply.Error("Could not find stored procedure '" + name + "'.");
                reply.Done(TokenWriter.DoneProcToken, TokenWriter.DoneError, 0);
                return;
            }
            foreach (Parameter p in parameters)
            {
                variables[p.Name] = p.Value;
            }

            bool ok = Run(body, variables, reply, TokenWriter.DoneInProcToken);
            if (ok)
            {
                for (int i = 0; i < parameters.Count; i++)
                {
                    if (parameters[i].Output)
                    {
                        reply.ReturnValue(i, parameters[i], variables[parameters[i].Name]);
                    }
                }
                reply.ReturnStatus(0);
            }
            reply.Done(TokenWriter.DoneProcToken, ok ? TokenWriter.DoneFinal : TokenWriter.DoneError, 0);
        }

        /// <summary>Runs each statement in turn and writes its rows or count; an error stops the run.</summary>
        private bool Run(string sql, Dictionary<string, object> variables, TokenWriter reply, byte doneToken)
        {
            foreach (string statement in Statements(sql))
            {
                string text = statement.Trim();
                // Because SET NOCOUNT is skipped, every statement still reports its row count,
                // unlike SQL Server after SET NOCOUNT ON.
                if (text == "" || NoCount.IsMatch(text))
                {
                    continue;
                }
                try
                {
                    Match set = SetVariable.Match(text);
                    if (set.Success)
                    {
                        string[] ignored;
                        int none;
                        variables[set.Groups["name"].Value] = Query("SELECT " + set.Groups["expr"].Value, variables, out ignored, out none)[0][0];
                    }
                    else if (Declare.IsMatch(text))
                    {
                        foreach (string declared in Variables(text))
                        {
                            variables[declared] = null;
                        }
                    }
                    else
                    {
                        string[] names;
                        int affected;
                        List<object[]> rows = Query(text, variables, out names, out affected);
                        if (names.Length > 0)
                        {
                            reply.ResultSet(names, rows, doneToken);
                        }
                        else
                        {
                            reply.Done(doneToken, (ushort)(TokenWriter.DoneMore | TokenWriter.DoneCount), affected);
                        }
                    }
                }
                catch (Exception e) when (e is SqliteException || e is InvalidOperationException)
                {
                    // The first error ends the whole batch or procedure, while SQL Server goes on
                    // after many statement-level errors, such as a key violation.
                    reply.Error(e.Message);
                    return false;
                }
            }
            return true;
        }

        private List<object[]> Query(string sql, Dictionary<string, object> variables, out string[] names, out int affected)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = Translate(sql);
                foreach (string name in Variables(Unquoted(command.CommandText)))
                {
                    object value;
                    if (!variables.TryGetValue(name, out value))
                    {
                        throw new InvalidOperationException("Must declare the scalar variable \"" + name + "\".");
                    }
                    command.Parameters.AddWithValue(name, value ?? DBNull.Value);
                }
                List<object[]> rows = new List<object[]>();
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    names = new string[reader.FieldCount];
                    for (int i = 0; i < names.Length; i++)
                    {
                        names[i] = reader.GetName(i);
                    }
                    while (reader.Read())
                    {
                        object[] row = new object[names.Length];
                        for (int i = 0; i < row.Length; i++)
                        {
                            row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        }
                        rows.Add(row);
                    }
                    affected = reader.RecordsAffected;
                }
                return rows;
            }
        }

        /// <summary>A function of the schema, whose RETURN expression SQLite evaluates for each call.</summary>
        private void CreateFunction(string name, string[] parameters, string select)
        {
            connection.CreateFunction<object>(name, args =>
            {
                using (SqliteCommand command = scratch.CreateCommand())
                {
                    command.CommandText = select;
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        command.Parameters.AddWithValue(parameters[i], args[i] ?? DBNull.Value);
                    }
                    object result = command.ExecuteScalar();
                    return result is DBNull ? null : result;
                }
            }, false);
        }

        private static string Translate(string sql)
        {
            Match top = Top.Match(sql);
            if (top.Success)
            {
                sql = top.Groups["select"].Value + sql.Substring(top.Length) + " LIMIT " + top.Groups["n"].Value;
            }
            string[] parts = Quoted.Split(sql);
            for (int i = 0; i < parts.Length; i += 2)
            {
                foreach (KeyValuePair<Regex, string> rule in Translations)
                {
                    parts[i] = rule.Key.Replace(parts[i], rule.Value);
                }
            }
            return string.Concat(parts);
        }

        private static string Unquoted(string sql)
        {
            return Quoted.Replace(sql, "''");
        }

        private static string[] Variables(string text)
        {
            return Variable.Matches(text).Cast<Match>().Select(m => m.Value).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
        }

        /// <summary>Splits SQL at the semicolons that stand outside string literals.</summary>
        private static IEnumerable<string> Statements(string sql)
        {
            StringBuilder current = new StringBuilder();
            bool quoted = false;
            foreach (char c in sql)
            {
                if (c == '\'')
                {
                    quoted = !quoted;
                }
                if (c == ';' && !quoted)
                {
                    yield return current.ToString();
                    current.Clear();
                }
                else
                {
                    current.Append(c);
                }
            }
            yield return current.ToString();
        }
    }
}
