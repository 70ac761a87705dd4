// Namespaces of this part that its files import but take nothing from; declared so those imports resolve.
namespace Component.Consent.CustomException { }
namespace Component.Consent.Executors { }
namespace Component.Consent.Helper { }
namespace Component.Consent.Manager { }
namespace Component.Consent.Resources { }
namespace Component.Consent.Resources.Strings { }
namespace Component.Consent.Yaml { }
