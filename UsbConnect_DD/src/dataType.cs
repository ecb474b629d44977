/*
 * Lists two choices, Int16 and Int32, with values 0 and 1.
 */
namespace UsbConnect_DD
{
    internal enum dataType : int
    {
        Int16,
        Int32,
    }
}
