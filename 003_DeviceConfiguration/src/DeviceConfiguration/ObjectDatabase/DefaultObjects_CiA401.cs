using System.Collections.Generic;

using GsdmlComposer.Utilities.Miscellaneous;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401: IDefaultObjectDataBase
    {
        static DefaultObjectsCiA401()
        {
            objectFactories = new Dictionary<uint, System.Func<ValidationObject>>();
            instance = new GsdmlComposer.Utilities.Miscellaneous.Lazy<IDefaultObjectDataBase>(CreateInstance);
            System.Func<ValidationObject>[] factories =
            {
                CreateObject000, CreateObject001, CreateObject002, CreateObject003, CreateObject004, CreateObject005, CreateObject006, CreateObject007,
                CreateObject008, CreateObject009, CreateObject010, CreateObject011, CreateObject012, CreateObject013, CreateObject014, CreateObject015,
                CreateObject016, CreateObject017, CreateObject018, CreateObject019, CreateObject020, CreateObject021, CreateObject022, CreateObject023,
                CreateObject024, CreateObject025, CreateObject026, CreateObject027, CreateObject028, CreateObject029, CreateObject030, CreateObject031,
                CreateObject032, CreateObject033, CreateObject034, CreateObject035, CreateObject036, CreateObject037, CreateObject038, CreateObject039,
                CreateObject040, CreateObject041, CreateObject042, CreateObject043, CreateObject044, CreateObject045, CreateObject046, CreateObject047,
                CreateObject048, CreateObject049, CreateObject050, CreateObject051, CreateObject052, CreateObject053, CreateObject054, CreateObject055,
                CreateObject056, CreateObject057, CreateObject058, CreateObject059, CreateObject060, CreateObject061, CreateObject062, CreateObject063,
                CreateObject064, CreateObject065, CreateObject066, CreateObject067, CreateObject068, CreateObject069, CreateObject070, CreateObject071,
                CreateObject072, CreateObject073, CreateObject074, CreateObject075, CreateObject076, CreateObject077, CreateObject078, CreateObject079,
                CreateObject080, CreateObject081, CreateObject082, CreateObject083, CreateObject084, CreateObject085, CreateObject086, CreateObject087,
                CreateObject088, CreateObject089, CreateObject090, CreateObject091, CreateObject092, CreateObject093, CreateObject094, CreateObject095,
                CreateObject096, CreateObject097, CreateObject098, CreateObject099, CreateObject100, CreateObject101, CreateObject102, CreateObject103,
                CreateObject104, CreateObject105, CreateObject106, CreateObject107, CreateObject108, CreateObject109, CreateObject110, CreateObject111,
                CreateObject112, CreateObject113, CreateObject114, CreateObject115, CreateObject116, CreateObject117, CreateObject118, CreateObject119,
                CreateObject120, CreateObject121, CreateObject122, CreateObject123, CreateObject124, CreateObject125, CreateObject126, CreateObject127,
                CreateObject128, CreateObject129, CreateObject130, CreateObject131, CreateObject132, CreateObject133, CreateObject134, CreateObject135,
                CreateObject136, CreateObject137, CreateObject138, CreateObject139, CreateObject140, CreateObject141, CreateObject142, CreateObject143,
                CreateObject144, CreateObject145, CreateObject146, CreateObject147, CreateObject148, CreateObject149, CreateObject150, CreateObject151,
                CreateObject152, CreateObject153, CreateObject154, CreateObject155, CreateObject156, CreateObject157, CreateObject158, CreateObject159,
                CreateObject160, CreateObject161, CreateObject162, CreateObject163, CreateObject164, CreateObject165, CreateObject166, CreateObject167,
                CreateObject168, CreateObject169, CreateObject170, CreateObject171, CreateObject172, CreateObject173, CreateObject174, CreateObject175,
                CreateObject176, CreateObject177, CreateObject178, CreateObject179, CreateObject180, CreateObject181, CreateObject182, CreateObject183,
                CreateObject184, CreateObject185, CreateObject186, CreateObject187, CreateObject188, CreateObject189, CreateObject190, CreateObject191,
                CreateObject192, CreateObject193, CreateObject194, CreateObject195, CreateObject196, CreateObject197, CreateObject198, CreateObject199,
                CreateObject200, CreateObject201, CreateObject202, CreateObject203, CreateObject204, CreateObject205, CreateObject206, CreateObject207,
                CreateObject208, CreateObject209, CreateObject210, CreateObject211, CreateObject212, CreateObject213, CreateObject214, CreateObject215,
                CreateObject216, CreateObject217, CreateObject218, CreateObject219, CreateObject220, CreateObject221, CreateObject222, CreateObject223,
                CreateObject224, CreateObject225, CreateObject226, CreateObject227, CreateObject228, CreateObject229, CreateObject230, CreateObject231,
                CreateObject232, CreateObject233, CreateObject234, CreateObject235, CreateObject236, CreateObject237, CreateObject238, CreateObject239,
                CreateObject240, CreateObject241, CreateObject242, CreateObject243, CreateObject244, CreateObject245, CreateObject246, CreateObject247,
                CreateObject248, CreateObject249, CreateObject250, CreateObject251, CreateObject252, CreateObject253, CreateObject254, CreateObject255,
                CreateObject256, CreateObject257, CreateObject258, CreateObject259, CreateObject260, CreateObject261, CreateObject262, CreateObject263,
                CreateObject264, CreateObject265, CreateObject266, CreateObject267, CreateObject268, CreateObject269, CreateObject270, CreateObject271,
                CreateObject272, CreateObject273, CreateObject274, CreateObject275, CreateObject276, CreateObject277, CreateObject278, CreateObject279,
                CreateObject280, CreateObject281, CreateObject282, CreateObject283, CreateObject284, CreateObject285, CreateObject286, CreateObject287
            };
            foreach (System.Func<ValidationObject> factory in factories)
                objectFactories.Add(factory.Invoke().GetIdenditfication(), factory);
        }
    }
}
