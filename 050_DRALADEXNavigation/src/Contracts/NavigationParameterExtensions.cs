/*
 * Fluent helpers over INavigationParameters. The adding methods put a value under a fixed or given
 * key and return the same instance so that calls can be chained. The reading methods look values
 * up under the same fixed keys.
 */
using System;
using Component.Contracts.Models;

namespace DRALADEX.Navigation.Contracts;

public static class NavigationParameterExtensions
{
    private const string PayloadKey = "Payload";

    public static INavigationParameters WithParameter(this INavigationParameters parameters, string parameterName,
        object parameterValue)
    {
        parameters.Add(parameterName, parameterValue);
        return parameters;
    }

    public static INavigationParameters WithPayload(this INavigationParameters parameters, object payload)
    {
        parameters.Add(PayloadKey, payload);
        return parameters;
    }

    public static INavigationParameters RemoveFromNavigationStack(this INavigationParameters parameters, bool value = true)
    {
        // The key literal is repeated in GetRemoveFromNavigationStack, and both copies must stay
        // identical or the flag is never found.
        parameters.Add("RemovePreviousPageFromNavigationStack", value);
        return parameters;
    }

    /// <summary>
    /// Unlike TryGetPayload, a missing key throws InvalidOperationException instead of returning
    /// false, so callers should only ask after RemoveFromNavigationStack was applied.
    /// </summary>
    public static bool GetRemoveFromNavigationStack(this INavigationParameters parameters)
    {
        if (parameters.TryGetValue("RemovePreviousPageFromNavigationStack", out bool result))
        {
            return result;
        }

        throw new InvalidOperationException("Key \"RemovePreviousPageFromNavigationStack\" is missing in the parameters");
    }

    public static bool TryGetPayload<T>(this INavigationParameters parameters, out T payload)
    {
        // Null parameters count as "no payload": the method returns false and sets payload to
        // default(T).
        if (parameters == null)
        {
            payload = default(T);
            return false;
        }

        return parameters.TryGetValue(PayloadKey, out payload);
    }
}
