/*
 * Declares a single parameterless OnSend callback for implementers.
 */
namespace Pelmevia.Common.Interface
{
    public interface ISendProcessing
    {
        void OnSend();
    }

}
