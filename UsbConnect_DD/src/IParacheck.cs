/*
 * Declares one parameterless Paracheck operation for implementing types.
 */
namespace UsbConnect_DD
{
    interface IParacheck
    {
        void Paracheck();
    }
}
