// Stands in for the DSOFramer type library's enums (the Office document frame's settings): only the
// values that the input controls use.

namespace DSOFramer
{
    /// <summary>
    /// How the frame hooks its parent window.
    /// </summary>
    public enum dsoFrameHookPolicy
    {
        dsoDefaultBehavior,
        dsoSetOnFirstOpen
    }

    /// <summary>
    /// When the frame activates its document.
    /// </summary>
    public enum dsoActivationPolicy
    {
        dsoDefaultBehavior,
        dsoKeepUIActiveOnAppDeactive
    }

    /// <summary>
    /// The commands of the frame's file menu.
    /// </summary>
    public enum dsoFileCommandType
    {
        dsoFileNew,
        dsoFileSave,
        dsoFileSaveAs,
        dsoFilePrint,
        dsoFileClose
    }
}
