/*
 * Holds one flag for alliance extra card drawing.
 */
namespace WestModel
{
    public class AllianceState
    {
        public bool ExtraCardDrawing { get; set; }
    }
}
