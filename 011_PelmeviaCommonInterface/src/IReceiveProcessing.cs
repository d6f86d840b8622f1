/*
 * Declares a single parameterless OnReceive callback for implementers.
 */
namespace Pelmevia.Common.Interface
{
    
    public interface IReceiveProcessing
    {
        void OnReceive();

    }

}
