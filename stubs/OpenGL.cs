// Stand-in for OpenGL, the renderer: calls are accepted and nothing is drawn; only the error
// flag that OpenGL keeps for a bad argument is kept.
internal partial class Module1
{
    internal const uint GL_NO_ERROR = 0;
    internal const uint GL_INVALID_VALUE = 0x0501;
    internal static uint glLastError;

    internal static void glDeleteLists(uint list, int range)
    {
        if (range < 0)
        {
            glLastError = GL_INVALID_VALUE;
        }
    }
}
