/*
 * Finds every media png path named in the window's XAML and code-behind, then checks that each one
 * is packed into the assembly's WPF resources.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using Xunit;

namespace Ashleys_beauty.Tests
{
    public class PicturesTests
    {
        [Fact]
        public void EveryPictureTheWindowNamesIsAResource()
        {
            // Climbs four folders from the test binaries to reach the src folder.
            string src = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "src");
            string code = File.ReadAllText(Path.Combine(src, "MainWindow.xaml")) + File.ReadAllText(Path.Combine(src, "MainWindow.xaml.cs"));
            // One or more backslashes are accepted, so paths written with a doubled backslash in
            // C# strings match too; each match is rewritten with a forward slash.
            string[] named = Regex.Matches(code, @"media\\+([^""]+\.png)").Select(m => "media/" + m.Groups[1].Value).Distinct().ToArray();

            using Stream stream = typeof(Backroms).Assembly.GetManifestResourceStream("Ashleys_beauty.g.resources");
            using ResourceReader reader = new ResourceReader(stream);
            // Resource keys are URL-escaped, so they are unescaped before comparing.
            string[] packed = reader.Cast<DictionaryEntry>().Select(r => Uri.UnescapeDataString((string)r.Key)).ToArray();

            Assert.Equal(15, named.Length);
            // Names are lowercased because WPF stores resource keys in lowercase.
            Assert.All(named, n => Assert.Contains(n.ToLowerInvariant(), packed));
        }
    }
}
