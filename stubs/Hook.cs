// Stand-in for the maker's Windows low-level keyboard hook, which Mono on Linux does not have:
// the exam windows set and release it, and here neither call does anything.

namespace JFTUtility
{
    public class Hook
    {
        private static Hook instance;

        public static Hook Instance()
        {
            if (instance == null)
            {
                instance = new Hook();
            }
            return instance;
        }

        public void SetHook()
        {
        }

        public void UnHook()
        {
        }
    }
}
