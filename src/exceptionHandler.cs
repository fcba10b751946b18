/*
 * Hooks Unity's log callback in Awake and writes a fixed debug line whenever an exception is
 * logged.
 */
using UnityEngine;

public class exceptionHandler : MonoBehaviour
{

    void Awake()
    {
        Application.logMessageReceived += HandleException;
    }

    void HandleException(string condition, string stackTrace, LogType type)
    {
        // Errors, warnings, asserts and plain logs are ignored.
        if (type == LogType.Exception)
        {
            Debug.Log("EXCEPTION happened in handler");
        }

    }
}
