// Test helpers for the results-page parsers of DllPagesBlanches and DllPagesJaunesFr: a temporary folder for the pages and
// the "#$" files, and the page-state keys of the current user put back as they were.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace WebContact.Tests
{
    [CollectionDefinition("Pelrolix registry")]
    public class PelrolixRegistry { }

    [Collection("Pelrolix registry")]
    public abstract class ParserTest : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "webcontact-" + Guid.NewGuid().ToString("N"));
        readonly RegistryGuard pb = new RegistryGuard(@"Software\Pelrolix\PAGESBLANCHES");
        readonly RegistryGuard pj = new RegistryGuard(@"Software\Pelrolix\PAGESJAUNES");

        protected ParserTest() { Directory.CreateDirectory(Dir); }

        public void Dispose()
        {
            pb.Dispose();
            pj.Dispose();
            Directory.Delete(Dir, true);
        }

        /// <summary>The output file the parser writes.</summary>
        protected string Out { get { return Path.Combine(Dir, "result.txt"); } }

        /// <summary>Saves a page as the file a parser reads.</summary>
        protected string Page(string html)
        {
            string f = Path.Combine(Dir, "page.htm");
            File.WriteAllText(f, html);
            return f;
        }

        /// <summary>One output row: the fields given, then empty ones up to the 15 columns.</summary>
        protected static string Row(params string[] fields)
        {
            string[] t = new string[15];
            for (int i = 0; i < 15; i++) t[i] = i < fields.Length ? fields[i] : "";
            return string.Join("#$", t) + "\r\n";
        }

        /// <summary>A page-state value: key Software\Pelrolix\{site}\{name}, value {name}.</summary>
        protected static string Reg(string site, string name)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\Pelrolix\" + site + @"\" + name))
                return k == null ? null : k.GetValue(name) as string;
        }
    }

    /// <summary>Keeps a copy of a current-user key (or notes which part of its path is missing) and puts it back on Dispose.</summary>
    sealed class RegistryGuard : IDisposable
    {
        readonly string root;
        readonly List<Tuple<string, string, object, RegistryValueKind>> saved = new List<Tuple<string, string, object, RegistryValueKind>>();

        public RegistryGuard(string path)
        {
            string[] parts = path.Split('\\');
            for (int i = 1; i <= parts.Length; i++)
            {
                root = string.Join("\\", parts, 0, i);
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(root))
                    if (k == null) return;
            }
            Save(root);
        }

        void Save(string key)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
            {
                saved.Add(Tuple.Create(key, (string)null, (object)null, RegistryValueKind.Unknown));
                foreach (string n in k.GetValueNames()) saved.Add(Tuple.Create(key, n, k.GetValue(n), k.GetValueKind(n)));
                foreach (string s in k.GetSubKeyNames()) Save(key + "\\" + s);
            }
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(root, false);
            foreach (var e in saved)
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(e.Item1))
                    if (e.Item2 != null) k.SetValue(e.Item2, e.Item3, e.Item4);
        }
    }
}
