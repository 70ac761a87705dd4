/*
 * Public exception whose primary constructor only forwards its message to Exception.
 */
namespace Component.DigitalAssistant.Exceptions;

public class DigitalAssistantBaseException(string message) : Exception(message);
