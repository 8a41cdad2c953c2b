/*
 * Builds Umeng JSON nodes by hand and checks how they read back. Values are read by key and by
 * position, keys keep their insertion order, and each node reports its Tag. A chain of missing
 * keys becomes real only when a value is assigned through it. Writes by index replace an entry but
 * never add one. JSONNumber parses and prints with a fixed culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Umeng;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>The JSON nodes (Umeng's and Adjust's) and JSONObject's and JSONNumber's rules.</summary>
    public class JsonNodeTests
    {
        [Fact]
        public void TreeReadsBackAndMissingKeyBecomesRealOnAssignment()
        {
            var root = new JSONObject();
            root["name"] = new JSONString { Value = "kogane" };
            root["score"] = new JSONNumber { AsDouble = 12.5 };
            root["clear"] = new JSONBool { AsBool = true };
            root["none"] = new JSONNull();

            Assert.Equal("kogane", root["name"].Value);
            // Position 1 is "score", the second key inserted.
            Assert.Equal(12.5, root[1].AsDouble);
            Assert.True(root["clear"].AsBool);
            Assert.True(root[3].IsNull);
            Assert.Equal(new[] { "name", "score", "clear", "none" },
                root.Cast<KeyValuePair<string, JSONNode>>().Select(p => p.Key));
            Assert.Equal(new[] { JSONNodeType.String, JSONNodeType.Number, JSONNodeType.Boolean, JSONNodeType.NullValue },
                root.Children.Select(n => n.Tag));

            // Reading absent keys hands back a null node without adding it, so Count stays at 4.
            JSONNode missing = root["user"]["id"];
            Assert.True(missing.IsNull);
            Assert.Equal(4, root.Count);
            // Assigning through the chain creates the "user" object holding "id", which makes
            // Count 5.
            missing.AsDouble = 7;
            Assert.True(root["user"].IsObject);
            Assert.Equal("7", root["user"]["id"].Value);

            // Index 9 is past the end, so this write through it is lost. Count stays at the 5
            // entries reached above.
            root[9]["lost"] = new JSONString { Value = "x" };
            Assert.Equal(5, root.Count);

            // A new Adjust JSONClass enumerates no entries.
            Assert.Empty(new com.adjust.sdk.JSONClass().Cast<object>());
        }

        [Fact]
        public void ObjectReplacesKeysAndIndexWritesNeverAdd()
        {
            var obj = new JSONObject();
            obj["a"] = new JSONString { Value = "1" };
            obj["a"] = new JSONString { Value = "2" };
            // Index 0 replaces the value under key "a". Index 1 does not exist, so that write is
            // dropped and Count stays 1.
            obj[0] = new JSONString { Value = "3" };
            obj[1] = new JSONString { Value = "lost" };

            Assert.Equal(1, obj.Count);
            Assert.Equal("3", obj["a"].Value);
            // A negative index gives back a NullValue node instead of throwing.
            Assert.Equal(JSONNodeType.NullValue, obj[-1].Tag);
        }

        [Fact]
        public void NumberUsesFixedCultureAndKeepsValueOnBadText()
        {
            var saved = CultureInfo.CurrentCulture;
            // de-DE writes decimals with a comma. Reading "1.5" as 1.5 and writing it back as
            // "1.5" shows that the current culture is ignored.
            CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
            try
            {
                var n = new JSONNumber { Value = "1.5" };
                Assert.Equal(1.5, n.AsDouble);
                Assert.Equal("1.5", n.Value);
                // Text that does not parse leaves the earlier value 1.5 in place.
                n.Value = "abc";
                Assert.Equal(1.5, n.AsDouble);
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }
        }
    }
}
