/*
 * Enumerations for light technology (T16 or LED), single and system mounting types, and corner
 * form types, each with explicit values starting at zero.
 */
using Draviza.SL2Conf;
using Draviza.Translation;

namespace Draviza.SL2Conf.Product
{
    public enum LightTechnology
    {
        T16 = 0,
        Led = 1
    }

    public enum eProductSingleMontageType
    {
        Integrated = 0,
        Attached = 1,
        Suspended = 2
    }

    public enum eProductSystemMontageType
    {
        Integrated = 0,
        Attached = 1,
        Suspended = 2
    }

    public enum eProductCornerFormType
    {
        FormTypeL = 0,
        FormTypeU = 1,
        FormTypeR = 2
    }
}
