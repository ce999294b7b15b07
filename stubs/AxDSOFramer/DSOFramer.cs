// Stands in for the DSOFramer type library's enums (the Office document frame's settings): only the
// values that the input controls use.

namespace DSOFramer
{
    public enum dsoFrameHookPolicy
    {
        dsoDefaultBehavior,
        dsoFramerAlways
    }

    public enum dsoActivationPolicy
    {
        dsoDefaultBehavior,
        dsoFramerAlways
    }

    public enum dsoFileCommandType
    {
        dsoFileNew,
        dsoFileSave,
        dsoFileSaveAs,
        dsoFilePrint,
        dsoFileClose
    }
}
