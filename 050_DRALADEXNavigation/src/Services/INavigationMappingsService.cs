/*
 * Registers view-model-to-page type mappings, one at a time or as a batch.
 */
using System;
using System.Collections.Generic;
using DRALADEX.Navigation.Utils;

namespace DRALADEX.Navigation.Services;

public interface INavigationMappingsService
{
    void RegisterMappings(IEnumerable<NavigationMapping<Type, Type>> mappingsToRegister);
    void RegisterMapping(NavigationMapping<Type, Type> mappingToRegister);
}
