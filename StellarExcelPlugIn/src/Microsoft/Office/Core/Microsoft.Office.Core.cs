/*
 * Declares a shape-type enumeration that interop code can compare against Office shape type
 * values, tied to the Office type library's definition by GUID and name.
 */
namespace Microsoft.Office.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type equivalence works through this GUID and full name, so the member values must not
    /// change.
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoShapeType")]
    public enum MsoShapeType
    {
        msoShapeTypeMixed = -2,
        msoAutoShape = 1,
        msoCallout = 2,
        msoChart = 3,
        msoComment = 4,
        /// <summary>
        /// The members are not listed in numeric order. Hex values 0x10 to 0x19 are mixed in with
        /// decimal ones.
        /// </summary>
        msoCanvas = 0x14,
        msoDiagram = 0x15,
        msoEmbeddedOLEObject = 7,
        msoFormControl = 8,
        msoFreeform = 5,
        msoSmartArt = 0x18,
        msoGroup = 6,
        msoInk = 0x16,
        msoInkComment = 0x17,
        msoLine = 9,
        msoLinkedOLEObject = 10,
        msoLinkedPicture = 11,
        msoMedia = 0x10,
        msoOLEControlObject = 12,
        msoPicture = 13,
        msoPlaceholder = 14,
        msoScriptAnchor = 0x12,
        msoSlicer = 0x19,
        msoTable = 0x13,
        msoTextBox = 0x11,
        msoTextEffect = 15
    }
}
