using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    public class JsonSerializerTests
    {
        private const string Printers = "{\"__type\":\"LACCRMListWithList\",\"Idx\":7,\"Name\":\"JsonPrinters\",\"Description\":\"All\",\"PrinterType\":\"Laser\","
                                        + "\"SubList\":[{\"Idx\":1,\"Name\":\"JsonTray1\",\"Description\":\"Upper\"}]}";

        [Fact]
        public void SerializeClassAndDeserializeObjectRoundTrip()
        {
            var output = Host.Run("call LACCRMJsonSerializer.serializeClass {\"_object\":" + Printers + "}");
            string json = output.Split('\n')[1].Trim();
            Assert.Equal("{\"Description\":\"All\",\"Idx\":7,\"Name\":\"JsonPrinters\",\"PrinterDriver\":\"\",\"PrinterType\":\"Laser\",\"PrinterTypeIdentifier\":\"\","
                         + "\"SubList\":[{\"Description\":\"Upper\",\"Idx\":1,\"Name\":\"JsonTray1\",\"PrinterDriver\":\"\",\"PrinterType\":\"\",\"PrinterTypeIdentifier\":\"\",\"SubList\":null}]}", json);
            output = Host.Run("call LACCRMJsonSerializer.deserializeObject {\"_objectTypeId\":\"LACCRMListWithList\",\"_serializedValue\":" + json + "}");
            Assert.Contains("LACCRMListWithList; Idx=7; PrinterType=Laser; PrinterTypeIdentifier=; PrinterDriver=; Name=JsonPrinters; Description=All; "
                            + "SubList=[LACCRMListWithList; Idx=1; PrinterType=; PrinterTypeIdentifier=; PrinterDriver=; Name=JsonTray1; Description=Upper; SubList=null]", output);
        }

        [Fact]
        public void EntriesBuiltByOneArgumentCallsKeepTheirValuesAndReadBackEqual()
        {
            var entry = new LACCRMList();
            entry.Name("JsonDocu");
            entry.Description("Invoice");
            var profile = new LACCRMListWithList();
            profile.Name("JsonProfile");
            var printer = new LACCRMListWithList();
            printer.idx(3);
            printer.Name("JsonPrinter");
            var profiles = new Array(Types.Class);
            profiles.value(1, profile);
            printer.SubList(profiles);

            Assert.Equal("{\"Description\":\"Invoice\",\"Name\":\"JsonDocu\"}", LACCRMJsonSerializer.serializeClass(entry));
            string json = LACCRMJsonSerializer.serializeClass(printer);
            var back = LACCRMJsonSerializer.construct().deserializeObject(LACCRMListWithList.__k_LACCRMListWithListId, json);
            Assert.Equal(json, LACCRMJsonSerializer.serializeClass(back));
        }

        [Fact]
        public void PropertiesThatAreNoDataMemberLandInGenericParameters()
        {
            var serializer = LACCRMJsonSerializer.construct();
            var back = (LACCRMListWithList)serializer.deserializeObject(LACCRMListWithList.__k_LACCRMListWithListId,
                "{\"Name\":\"JsonGeneric\",\"Region\":\"North\",\"Tags\":[\"a\",\"b\"]}");
            var parameters = serializer.genericParameters();
            Assert.Equal("JsonGeneric", back.Name());
            Assert.Equal("North", parameters.lookup("Region"));
            Assert.Equal("a,b", parameters.lookup("Tags"));
            Assert.False(parameters.exists("Name"));
        }

        [Fact]
        public void GenericParametersTakeAMapGivenAsJsonObject()
        {
            var output = Host.Run("call LACCRMJsonSerializer.genericParameters {\"_genericParameters\":{\"jsonKey\":\"v1\",\"n\":2}}",
                                  "call LACCRMJsonSerializer.genericParameters {}");
            Assert.Contains("{jsonKey: v1, n: 2}", output);
            Assert.Contains("\n{}", output.Replace("\r", ""));
        }

        [Fact]
        public void DatesReadFromJsonDatesAndIsoTexts()
        {
            Assert.Equal(new System.DateTime(1970, 1, 2, 0, 0, 5), (System.DateTime)LACCRMJsonSerializer.deserializeDateTime("/Date(86405000)/"));
            Assert.Equal(new System.DateTime(2020, 5, 6, 7, 8, 9), (System.DateTime)LACCRMJsonSerializer.deserializeDateTime("2020-05-06T07:08:09Z"));
        }

        [Fact]
        public void ObjectWithoutDataContractIsRefused()
        {
            var output = Host.Run("call LACCRMJsonSerializer.serializeClass {\"_object\":{\"__type\":\"LACCRMJsonSerializer\"}}");
            Assert.Contains("Error: @SYS134831", output);
        }
    }
}
