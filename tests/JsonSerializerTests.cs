/*
 * Checks LACCRMJsonSerializer both through console calls and by calling it directly. The cases
 * are: serializing an object of a data-contract class, reading the text back, sending JSON
 * properties that are not data members into generic parameters, and refusing a class without a
 * data contract. The console prints the echoed command first, so the serialized JSON is read from
 * the second line of output.
 */
using Dynamics.AX.Application;
using Xunit;

namespace Tests
{
    public class JsonSerializerTests
    {
        /// <summary>
        /// Typed input for the call, where "__type" names the class to build. Fields left out
        /// (PrinterDriver, PrinterTypeIdentifier) serialize as empty strings, and the nested
        /// entry's missing SubList serializes as null.
        /// </summary>
        private const string Printers = "{\"__type\":\"LACCRMListWithList\",\"Idx\":7,\"Name\":\"JsonPrinters\",\"Description\":\"All\",\"PrinterType\":\"Laser\","
                                        + "\"SubList\":[{\"Idx\":1,\"Name\":\"JsonTray1\",\"Description\":\"Upper\"}]}";

        [Fact]
        public void SerializeClassAndDeserializeObjectRoundTrip()
        {
            var output = Host.Run("call LACCRMJsonSerializer.serializeClass {\"_object\":" + Printers + "}");
            string json = output.Split('\n')[1].Trim();
            // Properties come out in alphabetical order, with nested entries serialized the same
            // way.
            Assert.Equal("{\"Description\":\"All\",\"Idx\":7,\"Name\":\"JsonPrinters\",\"PrinterDriver\":\"\",\"PrinterType\":\"Laser\",\"PrinterTypeIdentifier\":\"\","
                         + "\"SubList\":[{\"Description\":\"Upper\",\"Idx\":1,\"Name\":\"JsonTray1\",\"PrinterDriver\":\"\",\"PrinterType\":\"\",\"PrinterTypeIdentifier\":\"\",\"SubList\":null}]}", json);
            // Feeds the serialized text straight back, with the type given by id instead of by
            // "__type".
            output = Host.Run("call LACCRMJsonSerializer.deserializeObject {\"_objectTypeId\":\"LACCRMListWithList\",\"_serializedValue\":" + json + "}");
            Assert.Contains("LACCRMListWithList; Idx=7; PrinterType=Laser; PrinterTypeIdentifier=; PrinterDriver=; Name=JsonPrinters; Description=All; "
                            + "SubList=[LACCRMListWithList; Idx=1; PrinterType=; PrinterTypeIdentifier=; PrinterDriver=; Name=JsonTray1; Description=Upper; SubList=null]", output);
        }

        [Fact]
        public void PropertiesThatAreNoDataMemberLandInGenericParameters()
        {
            // A direct call, so that genericParameters can be read from the same serializer after
            // deserializing.
            var serializer = LACCRMJsonSerializer.construct();
            var back = (LACCRMListWithList)serializer.deserializeObject(LACCRMListWithList.__k_LACCRMListWithListId,
                "{\"Extra\":{\"Name\":\"Inner\"},\"Name\":\"JsonGeneric\",\"Region\":\"North\",\"Tags\":[\"a\",\"b\"]}");
            // Collects the properties the class does not declare as data members. An array is
            // joined with commas, so ["a","b"] becomes "a,b", and Name, a data member, is not in
            // it.
            var parameters = serializer.genericParameters();
            Assert.Equal("JsonGeneric", back.Name());
            Assert.Equal("North", parameters.lookup("Region"));
            Assert.Equal("a,b", parameters.lookup("Tags"));
            Assert.False(parameters.exists("Name"));
        }

        [Fact]
        public void ObjectWithoutDataContractIsRefused()
        {
            // LACCRMJsonSerializer has no data contract itself, so serializeClass reports an error
            // label instead of JSON.
            var output = Host.Run("call LACCRMJsonSerializer.serializeClass {\"_object\":{\"__type\":\"LACCRMJsonSerializer\"}}");
            Assert.Contains("Error: @SYS134831", output);
        }
    }
}
