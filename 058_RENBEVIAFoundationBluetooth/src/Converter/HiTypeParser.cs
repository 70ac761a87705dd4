/*
 * Turns a six-byte Hi Type payload into a 64-bit ID and passes IDs to HiTypeEnDecoderFactory
 * decoders. The decoders either test for the AudioCros special device or combine a raw type with a
 * receiver type into a full Hi Type.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

using System;
using Logger;
using DORVINIX.ZENLANIA.FitHIDBContracts.DataProvider;
using DORVINIX.ZENLANIA.FitHIDBContracts.Interfaces;
using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;
using Shared.Abstractions.Exceptions;

internal class HiTypeParser : IHiTypeParser
{
    /// <summary>
    /// ToId throws ValueIsInvalidException unless data is exactly six bytes long.
    /// </summary>
    public bool IsCrosSender(byte[] data)
    {
        return HiTypeEnDecoderFactory.CreateDecoder(ToId(data)).SpecialDevice == TSpecialDevice.AudioCros;
    }

    public ulong ToFullHiType(ulong hiType, ulong receiverSize)
    {
        var receiverType = TReceiverType.HI400;
        // A receiverSize of 0 to 5 maps in order to HI150, HI300, HI800, HI1000, HI1125 and
        // HI1177. Any other value, such as 6, keeps the HI400 default.
        switch (receiverSize)
        {
            case 0:
                receiverType = TReceiverType.HI150;
                break;

            case 1:
                receiverType = TReceiverType.HI300;
                break;

            case 2:
                receiverType = TReceiverType.HI800;
                break;

            case 3:
                receiverType = TReceiverType.HI1000;
                break;

            case 4:
                receiverType = TReceiverType.HI1125;
                break;

            case 5:
                receiverType = TReceiverType.HI1177;
                break;
        }

        var decoder = HiTypeEnDecoderFactory.CreateDecoder(hiType, receiverType);
        var fullHiType = decoder.ToHiType();
        Log.Message($"Raw Hi Type {hiType} was translated to {fullHiType} with receiver size {receiverSize} which can be translated to receiver type {receiverType}");

        return fullHiType;
    }

    public ulong ToId(byte[] data)
    {
        if (data.Length != 6)
        {
            throw new ValueIsInvalidException("Hi Type", data);
        }

        // The six bytes fill the low end of a zeroed eight-byte buffer, so the top two bytes are
        // zero. On a little-endian host data[0] becomes the least significant byte, so 01 00 00 00
        // 00 00 gives 1.
        var tmpArray = new byte[8];
        Array.Copy(data, 0, tmpArray, 0, data.Length);
        return BitConverter.ToUInt64(tmpArray, 0);
    }
}
