/*
 * Declares a registry of named string commands for UI tests, each run with the service factory.
 */
using System;

namespace teldetor.Services.UITesting {
  public interface ITestProxy {

    void RegisterCommand(string cmd, Func<IServiceFactory, string, string> execFunc);
    void UnregisterCommand(string cmd);
    string Run(string cmd, string args);
  }
}
