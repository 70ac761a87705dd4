/*
 * Builds node processors for the chat tree and passes itself as the factory, so each processor it
 * creates can in turn create processors for child nodes and backend nodes. The two methods differ
 * in return type and argument order. The backend variant also takes the tree root, which
 * DigitalAssistantNodeProcessor obtains from the chat facade.
 */
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Logger.Core.Contracts;

namespace Component.DigitalAssistant.NodeProcessor
{
    public class DigitalAssistantNodeProcessorFactory : IDigitalAssistantNodeProcessorFactory
    {
        public DigitalAssistantNodeProcessor CreateDigitalAssistantNodeProcessor(IChatFacade chatFacade, ILogger logger, DigitalAssistantNode digitalAssistantNode, NodeFactory nodeFactory, IMlBackendService mlBackendService, IFeatureTrackingService featureTrackingService, ITaskService taskService, ILoggerProvider loggerProvider)
        {
            // The argument order must match the constructor: the factory goes fourth, between the
            // node and the node factory.
            return new DigitalAssistantNodeProcessor(chatFacade, logger, digitalAssistantNode, this, nodeFactory, mlBackendService, featureTrackingService, taskService, loggerProvider);
        }

        public BackendNodeProcessor CreateBackEndNodeProcessor(IChatFacade chatFacade, NodeFactory nodeFactory, IMlBackendService mlBackendService,
            DigitalAssistantNode treeRootNode, ILogger logger, DigitalAssistantNode digitalAssistantNode, IFeatureTrackingService featureTrackingService, ITaskService taskService, ILoggerProvider loggerProvider)
        {
            return new BackendNodeProcessor(chatFacade, nodeFactory, mlBackendService, treeRootNode, logger, digitalAssistantNode, this, featureTrackingService, taskService, loggerProvider);
        }
    }
}
