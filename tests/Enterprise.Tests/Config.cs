/*
 * Tests wrap it in a using block so the setting changes only for the calls inside, and the saved
 * text is written back even when those calls throw.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace Enterprise.Tests
{
    /// <summary>Sets one value of application.config in the working folder until disposed.</summary>
    public sealed class Config : IDisposable
    {
        private readonly string original;

        public Config(string name, string value)
        {
            original = File.ReadAllText("application.config");
            // The name must match the file's case exactly. Only the value attribute directly after
            // it is replaced, at every place the name occurs.
            File.WriteAllText("application.config", Regex.Replace(original, "(name=\"" + name + "\" value=\")[^\"]*", "${1}" + value));
        }

        public void Dispose()
        {
            File.WriteAllText("application.config", original);
        }
    }
}
