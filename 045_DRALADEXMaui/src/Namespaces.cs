// The namespaces below are imported by first-commit files of 045 and hold none of the types those files use; they
// are declared here, empty, so that those using lines stand.
namespace Component.AudioVideoCall.Audio { }
namespace Component.AudioVideoCall.Services.ApplicationContext { }
namespace Component.Branding.Abstractions.Extensions { }
namespace Component.Http.Abstractions.Services { }
namespace DRALADEX.Core.Components.Constants { }
namespace DRALADEX.Core.Components.Logging { }
namespace DRALADEX.Core.Constants { }
namespace DRALADEX.Core.CustomControls { }
namespace DRALADEX.Core.Entity.Entities { }
namespace DRALADEX.Core.Exceptions { }
namespace DRALADEX.Core.Helpers { }
namespace DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare { }
namespace DRALADEX.Core.Managers.Timer { }
namespace DRALADEX.Core.Models.BTOssPacket { }
namespace DRALADEX.Core.Services.Bluetooth { }
namespace DRALADEX.Core.Services.DBManager.DataSender { }
namespace DRALADEX.Core.Services.Logger { }
namespace DRALADEX.Maui.ViewModel.PairingManager { }
namespace DRALADEX.Navigation.Navigation { }
namespace Component.Contracts.Logger { }
namespace Component.Localization { }
namespace Component.Notifications { }
namespace DRALADEX.Maui.ApplicationLayer.Location { }
