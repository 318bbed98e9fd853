// Stand-in for the obfuscator's string lookup and start-up call. The real string table is not in
// the sources and is not decoded here: every lookup returns a placeholder that only names its key,
// never empty and without a path separator, so the code that builds paths from it stays harmless.

namespace globalUtility
{
    public class EncryptUtility
    {
        public static string nIPqcTklnu(int key)
        {
            return "[" + key + "]";
        }
    }
}

namespace Hk0KDcZNdZAKOUUKIc
{
    /// <summary>
    /// The same lookup under the second name the code calls it by.
    /// </summary>
    public class XkxOBB4WVBBGAvD9WA : globalUtility.EncryptUtility
    {
    }
}

namespace K5UcM4Dh73URgr1Vh8
{
    /// <summary>
    /// The obfuscator's start-up call: nothing to start here.
    /// </summary>
    public class XYPp2n5kwSlTwhdUKw
    {
        public static void qxgue2WzjUObw()
        {
        }
    }
}
