/*
 * Delegate for a handler that takes a ScriptExecutorMessage and returns a bool to whoever invokes
 * it.
 */
namespace Pelmevia.Common.Interface
{
	public delegate bool ScriptExecutorMessageHandler(ScriptExecutorMessage message);
}
