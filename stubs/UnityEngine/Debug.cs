// Stand-in for Unity's Debug: Log records the message in the frame's record.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            FrameRecord.Add("log " + message);
        }
    }
}
