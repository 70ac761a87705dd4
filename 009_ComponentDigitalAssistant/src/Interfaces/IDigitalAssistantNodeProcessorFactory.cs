/*
 * A factory for the two node processors of the dialog graph. Both get the chat facade, node
 * factory, ML backend, tracking, task service and loggers; the backend processor also gets the
 * tree's root node.
 */
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.NodeProcessor;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Creates the processors that walk the dialog graph.
/// </summary>
public interface IDigitalAssistantNodeProcessorFactory
{
    DigitalAssistantNodeProcessor CreateDigitalAssistantNodeProcessor(IChatFacade chatFacade, ILogger logger, DigitalAssistantNode digitalAssistantNode, NodeFactory nodeFactory, IMlBackendService mlBackendService, IFeatureTrackingService featureTrackingService, ITaskService taskService, ILoggerProvider loggerProvider);

    /// <summary>
    /// The parameters come in a different order than in the first method, so check the order when
    /// passing them by position.
    /// </summary>
    BackendNodeProcessor CreateBackEndNodeProcessor(IChatFacade chatFacade, NodeFactory nodeFactory, IMlBackendService mlBackendService,
        DigitalAssistantNode treeRootNode, ILogger logger, DigitalAssistantNode digitalAssistantNode, IFeatureTrackingService featureTrackingService, ITaskService taskService, ILoggerProvider loggerProvider);
}
