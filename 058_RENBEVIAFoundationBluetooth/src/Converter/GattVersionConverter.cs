/*
 * Works out which GATT layout a device exposes by testing its discovered services against fixed
 * UUIDs, and for most layouts also one characteristic. ToGattVersion runs the per-version
 * predicates in a fixed order and returns the first match, so that order settles overlaps between
 * layouts that share services. The async predicates call HasProgramInfoVersion, which asks the
 * device for a service's characteristics. The synchronous ones only inspect the service list. No
 * state is kept between calls.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Abstractions.Exceptions;
using Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Foundation.Logger;

internal class GattVersionConverter : IGattVersionConverter
{
    /// <summary>
    /// Versions 9, 10, 11, 13, 14 and 15 require the same four services and differ only in the
    /// characteristic probed under C8F777D0. A device that passes several probes is therefore
    /// reported as whichever version is tried first.
    /// </summary>
    public async Task<Version> ToGattVersion(IReadOnlyList<IService> service)
    {
        // Version 1 relies on a service that no other predicate looks at, so its position only
        // matters for a device that also matches another layout.
        if (await IsGatt1Async(service))
        {
            return new Version(1, 0);
        }

        // Version 17's test is the loosest of the C8F777D0-based checks, so trying it before 15
        // means a device carrying its characteristic is reported as 17 whatever other services it
        // has.
        if (await IsGatt17Async(service))
        {
            return new Version(17, 0);
        }

        if (await IsGatt15Async(service))
        {
            return new Version(15, 0);
        }

        if (await IsGatt14Async(service))
        {
            return new Version(14, 0);
        }

        if (await IsGatt13Async(service))
        {
            return new Version(13, 0);
        }

        if (await IsGatt11Async(service))
        {
            return new Version(11, 0);
        }

        if (await IsGatt10Async(service))
        {
            return new Version(10, 0);
        }

        if (await IsGatt9Async(service))
        {
            return new Version(9, 0);
        }

        // From here on only the service list is inspected. A device with both C8F7A831 and
        // C8F777D0 may already have had C8F777D0's characteristics requested up to seven times,
        // once per async probe above.
        if (IsGatt8(service))
        {
            return new Version(8, 0);
        }

        if (IsGatt7(service))
        {
            return new Version(7, 0);
        }

        if (IsGatt6(service))
        {
            return new Version(6, 0);
        }

        if (IsGatt5(service))
        {
            return new Version(5, 0);
        }

        // Reached when nothing matches, including for an empty service list, since every predicate
        // starts with an Any test that is then false.
        throw new UnknownGattVersionException();
    }

    /// <summary>
    /// This shape is shared with versions 9, 11, 13, 14 and 15. C8F7A831 and C8F777D0 gate the
    /// characteristic probe, and 56772EAF and D1D4DC2A must also be present.
    /// </summary>
    internal static async Task<bool> IsGatt10Async(IReadOnlyList<IService> services)
    {
        var isService = services.Any(s => s.Id.Equals(Guid.Parse("C8F7A831-21B2-45B8-87F8-BD49A13EFF49")))
                        && services.Any(s => s.Id.Equals(Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49")));
        // When either service is missing the device is not queried at all; isService stays false
        // and the final && short-circuits the remaining Any calls.
        if (isService)
        {
            isService = await HasProgramInfoVersion(
                services,
                Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49"),
                Guid.Parse("C8F7A5AB-21B2-45B8-87F8-BD49A13EFF49"));
        }

        return isService && services.Any(s => s.Id.Equals(Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99FBF5A")))
               && services.Any(s => s.Id.Equals(Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2")));
    }

    internal static async Task<bool> IsGatt11Async(IReadOnlyList<IService> services)
    {
        var isService = services.Any(s => s.Id.Equals(Guid.Parse("C8F7A831-21B2-45B8-87F8-BD49A13EFF49")))
                        && services.Any(s => s.Id.Equals(Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49")));
        if (isService)
        {
            isService = await HasProgramInfoVersion(
                services,
                Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49"),
                Guid.Parse("C8F79346-21B2-45B8-87F8-BD49A13EFF49"));
        }

        return isService && services.Any(s => s.Id.Equals(Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99FBF5A")))
               && services.Any(s => s.Id.Equals(Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2")));
    }

    internal static async Task<bool> IsGatt13Async(IReadOnlyList<IService> services)
    {
        var isService = services.Any(s => s.Id.Equals(Guid.Parse("C8F7A831-21B2-45B8-87F8-BD49A13EFF49")))
                        && services.Any(s => s.Id.Equals(Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49")));
        if (isService)
        {
            isService = await HasProgramInfoVersion(
                services,
                Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49"),
                Guid.Parse("C8F7AC86-21B2-45B8-87F8-BD49A13EFF49"));
        }

        return isService && services.Any(s => s.Id.Equals(Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99FBF5A")))
               && services.Any(s => s.Id.Equals(Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2")));
    }

    internal static async Task<bool> IsGatt14Async(IReadOnlyList<IService> services)
    {
        var isService = services.Any(s => s.Id.Equals(Guid.Parse("C8F7A831-21B2-45B8-87F8-BD49A13EFF49")))
                        && services.Any(s => s.Id.Equals(Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49")));
        if (isService)
        {
            isService = await HasProgramInfoVersion(
                services,
                Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49"),
                Guid.Parse("6EABF749-7729-41FB-9001-BBA9677018F8"));
        }

        return isService && services.Any(s => s.Id.Equals(Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99FBF5A")))
               && services.Any(s => s.Id.Equals(Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2")));
    }

    internal static async Task<bool> IsGatt15Async(IReadOnlyList<IService> services)
    {
        var isService = services.Any(s => s.Id.Equals(Guid.Parse("C8F7A831-21B2-45B8-87F8-BD49A13EFF49")))
                        && services.Any(s => s.Id.Equals(Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49")));

        if (isService)
        {
            isService = await HasProgramInfoVersion(
                services,
                Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49"),
                Guid.Parse("F9252EEA-7236-4CC4-A9E0-BD72724DC7D6"));
        }

        return isService && services.Any(s => s.Id.Equals(Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99FBF5A")))
               && services.Any(s => s.Id.Equals(Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2")));
    }

    /// <summary>
    /// Unlike the other C8F777D0-based checks, C8F7A831, 56772EAF and D1D4DC2A are not required
    /// here.
    /// </summary>
    internal static async Task<bool> IsGatt17Async(IReadOnlyList<IService> services)
    {
        var isService = services.Any(s => s.Id.Equals(Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49")));
        if (isService)
        {
            isService = await HasProgramInfoVersion(
                services,
                Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49"),
                Guid.Parse("7E19FF52-6FA0-4D16-B746-FC40821F3715"));
        }

        return isService;
    }

    internal static async Task<bool> IsGatt1Async(IReadOnlyList<IService> services)
    {
        var isService = services.Any(s => s.Id.Equals(Guid.Parse("62E84690-3757-4AF3-95F5-269E0F7B7C0A")));
        if (isService)
        {
            isService = await HasProgramInfoVersion(
                services,
                Guid.Parse("62E84690-3757-4AF3-95F5-269E0F7B7C0A"),
                Guid.Parse("6EAD405E-9301-4231-86AF-7AD94EF090EF"));
        }

        return isService;
    }

    internal static bool IsGatt5(IReadOnlyList<IService> services)
    {
        if (services.Any(s => s.Id.Equals(Guid.Parse("8B82105D-0F0C-40BB-B422-3770FA72A864"))))
        {
            return services.Any(s => s.Id.Equals(Guid.Parse("8B821572-0F0C-40BB-B422-3770FA72A864")));
        }

        return false;
    }

    internal static bool IsGatt6(IReadOnlyList<IService> services)
    {
        if (services.Any(s => s.Id.Equals(Guid.Parse("C8F7A831-21B2-45B8-87F8-BD49A13EFF49"))))
        {
            if (services.Any(s => s.Id.Equals(Guid.Parse("C8F7D5AD-21B2-45B8-87F8-BD49A13EFF49"))))
            {
                // The absence of 56772EAF is the only thing separating version 6 from version 7,
                // whose test is otherwise identical.
                return !services.Any(s => s.Id.Equals(Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99FBF5A")));
            }
        }

        return false;
    }

    internal static bool IsGatt7(IReadOnlyList<IService> services)
    {
        if (services.Any(s => s.Id.Equals(Guid.Parse("C8F7A831-21B2-45B8-87F8-BD49A13EFF49"))))
        {
            if (services.Any(s => s.Id.Equals(Guid.Parse("C8F7D5AD-21B2-45B8-87F8-BD49A13EFF49"))))
            {
                return services.Any(s => s.Id.Equals(Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99FBF5A")));
            }
        }

        return false;
    }

    /// <summary>
    /// Version 8 needs 62F7E35B instead of C8F7D5AD, plus 56772EAF and D1D4DC2A. Being tested
    /// before 7 decides the result only for a device carrying both 62F7E35B and C8F7D5AD.
    /// </summary>
    internal static bool IsGatt8(IReadOnlyList<IService> services)
    {
        if (services.Any(s => s.Id.Equals(Guid.Parse("C8F7A831-21B2-45B8-87F8-BD49A13EFF49"))))
        {
            if (services.Any(s => s.Id.Equals(Guid.Parse("62F7E35B-7763-4200-8688-F50EC96816EF"))))
            {
                if (services.Any(s => s.Id.Equals(Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99FBF5A"))))
                {
                    return services.Any(s => s.Id.Equals(Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2")));
                }
            }
        }

        return false;
    }

    internal static async Task<bool> IsGatt9Async(IReadOnlyList<IService> services)
    {
        var isService = services.Any(s => s.Id.Equals(Guid.Parse("C8F7A831-21B2-45B8-87F8-BD49A13EFF49")))
                        && services.Any(s => s.Id.Equals(Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49")));

        if (isService)
        {
            isService = await HasProgramInfoVersion(
                services,
                Guid.Parse("C8F777D0-21B2-45B8-87F8-BD49A13EFF49"),
                Guid.Parse("C8F7FAC0-21B2-45B8-87F8-BD49A13EFF49"));
        }

        return isService && services.Any(s => s.Id.Equals(Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99FBF5A")))
               && services.Any(s => s.Id.Equals(Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2")));
    }

    /// <summary>
    /// Only logs a warning. The empty list still flows on and simply makes the probe in
    /// HasProgramInfoVersion fail for that service.
    /// </summary>
    private static void CheckCharacteristics(IReadOnlyCollection<ICharacteristic> characteristics, IService service)
    {
        if (characteristics.Count == 0)
        {
            Log.Warning($"No characteristics discovered for service = {service.Id}");
        }
    }

    /// <summary>
    /// Returns true as soon as any service with serviceId lists characteristicId. If several
    /// services share that id, each is queried in turn until one matches. It returns false when the
    /// id is absent or no characteristic matches.
    /// </summary>
    private static async Task<bool> HasProgramInfoVersion(
        IReadOnlyList<IService> services,
        Guid serviceId,
        Guid characteristicId)
    {
        foreach (var service in services)
        {
            if (service.Id.Equals(serviceId))
            {
                // Nothing here catches a failure of this request, so an exception propagates out
                // of ToGattVersion to its caller.
                var characteristics = await service.GetCharacteristicsAsync();

                CheckCharacteristics(characteristics, service);

                if (characteristics.Any(characteristic => characteristic.Id.Equals(characteristicId)))
                {
                    return true;
                }
            }
        }

        return false;
    }
}
