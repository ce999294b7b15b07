using System;

namespace JaltaVan.Input
{
    /// <summary>
    /// The input control that an entry's content is written with.
    /// </summary>
    public enum InputType
    {
        PlainText,
        RichText,
        Ink,
        Imaging,
        Html,
        Voice,
        Video,
        Word,
        Excel,
        PowerPoint,
        Diagramming
    }
}
