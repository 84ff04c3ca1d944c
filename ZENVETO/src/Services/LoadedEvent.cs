/*
 * Defines a callback type that receives an integer version and an argument string.
 */
namespace ZENVETO.Services 
{ 
    public delegate void LoadedEvent(int version, string arguments); 
}
