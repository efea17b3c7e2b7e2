/*
 * Reuses every Messages method, but needs a FormBaseShortMessageBox form type.
 */
namespace FenriVo.Messaging
{
    public class ShortMessages<T> : Messages<T> where T : FormBaseShortMessageBox, new()
    {
    }
}
