using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public sealed class LACCRMJsonSerializer : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMJsonSerializerId;

        public System.IO.StringWriter stringWriter;
        public Newtonsoft.Json.JsonTextWriter jsonWriter;
        public string nullPlaceholder;
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime baseDateTime;
        public Microsoft.Dynamics.Ax.Xpp.Map genericParametersMap;

        public static XppPrePostDelegate preGenericParameters = null;
        public static XppPrePostDelegate postGenericParameters = null;
        public static XppPrePostDelegate preNormalizeNameForJSON = null;
        public static XppPrePostDelegate postNormalizeNameForJSON = null;
        public static XppPrePostDelegate preConstruct = null;
        public static XppPrePostDelegate postConstruct = null;
        public static XppPrePostDelegate preSerializeClass = null;
        public static XppPrePostDelegate postSerializeClass = null;
        public static XppPrePostDelegate preSerializePrimitive = null;
        public static XppPrePostDelegate postSerializePrimitive = null;
        public static XppPrePostDelegate preDeserializeValue = null;
        public static XppPrePostDelegate postDeserializeValue = null;
        public static XppPrePostDelegate preDeserializeDateTime = null;
        public static XppPrePostDelegate postDeserializeDateTime = null;
        public static XppPrePostDelegate preDeserializeObject = null;
        public static XppPrePostDelegate postDeserializeObject = null;
        public static XppPrePostDelegate preFlushCache = null;
        public static XppPrePostDelegate postFlushCache = null;
        public static XppPrePostDelegate preDeserializeCollection = null;
        public static XppPrePostDelegate postDeserializeCollection = null;

        private Stack<int> genericParametersStack;
        private Stack<int> deserializeValueStack;
        private Stack<int> deserializeObjectStack;
        private Stack<int> deserializeCollectionStack;

        [DebuggerHidden]
        protected LACCRMJsonSerializer()
        {
            __InitFields();
            if (__shouldCallNew(typeof(LACCRMJsonSerializer)))
            {
                @new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMJsonSerializer()
        {
            try
            {
                __k_LACCRMJsonSerializerId = PredefinedFunctions.ClassName2Id("LACCRMJsonSerializer");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        protected static Map theDataContractClass
        {
            get
            {
                __InitStaticFields();
                return (Map)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 2)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 2), value);
            }
        }
        protected static MapEnumerator theDataContractClassEnumerator
        {
            get
            {
                __InitStaticFields();
                return (MapEnumerator)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 3)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 3), value);
            }
        }
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return (CastHelper.ToBoolean((XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 1)))));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 1), value);
            }
        }
        private void __InitFields()
        {
            __InitStaticFields();

            nullPlaceholder = PredefinedFunctions.GetNullString();
            baseDateTime = PredefinedFunctions.GetNullDateTime();
        }
        public override int handle()
        {
            return __k_LACCRMJsonSerializerId;
        }
        [DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(LACCRMJsonSerializer);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public Map genericParameters([In] Map _genericParameters, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault) _genericParameters = genericParametersMap;

            try
            {
                if (genericParametersStack == null)
                {
                    genericParametersStack = new Stack<int>();
                }
                genericParametersStack.Push(0);
                return LACCRMJsonSerializerCoCHelper.invokeGenericParameters(this, _genericParameters, useDefault);
            }
            finally
            {
                genericParametersStack.Pop();
            }
        }
        [DebuggerHidden]
        public Map genericParameters()
        {
            Map _genericParameters = default(Map);

            return genericParameters(_genericParameters, true);
        }
        [DebuggerHidden]
        public Map genericParameters([In] Map _genericParameters)
        {
            return genericParameters(_genericParameters, false);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public Map genericParametersCore([In] Map _genericParameters, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs prePostArgs = null;
            Map generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::genericParameters", 22u);
                if ((object)preGenericParameters!=null || (object)postGenericParameters!=null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if ((object)preGenericParameters!=null)
                    {
                        prePostArgs.addArg("_genericParameters", _genericParameters);
                        preGenericParameters.Invoke(prePostArgs);
                        _genericParameters = (Map)prePostArgs.getArg("_genericParameters");
                    }
                }
                if (!useDefault)
                {
                    genericParametersMap = _genericParameters;
                }
                if (!TrueFalseHelper.TrueFalse(genericParametersMap))
                {
                    genericParametersMap = new Map(Types.String, Types.AnyType);
                }
                generatedXppClrReturnValue = genericParametersMap;
                if ((object)postGenericParameters!=null)
                {
                    prePostArgs.setArg("_genericParameters", _genericParameters);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(generatedXppClrReturnValue);
                    postGenericParameters.Invoke(prePostArgs);
                    _genericParameters = (Map)prePostArgs.getArg("_genericParameters");
                    generatedXppClrReturnValue = (Map)prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::genericParameters", 22u);
            }
            return generatedXppClrReturnValue;
        }
        private string json()
        {
            string generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::json", 33u);
                string returnValue = PredefinedFunctions.GetNullString();
                returnValue = stringWriter.ToString();
                object[] args = new object[1];
                string fmt = @"""%1""";
                args[0] = nullPlaceholder;
                returnValue = Global.strReplace(returnValue,PredefinedFunctions.strfmt(fmt,args),@"null");
                generatedXppClrReturnValue = returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::json", 33u);
            }
            return generatedXppClrReturnValue;
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::new", 41u);
                this.stringWriter = new System.IO.StringWriter();
                this.jsonWriter = new Newtonsoft.Json.JsonTextWriter(this.stringWriter);
                this.nullPlaceholder = PredefinedFunctions.Guid2Str(System.Guid.NewGuid());
                this.baseDateTime = dateTimeBase();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::new", 41u);
            }
        }
        private static Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime dateTimeBase()
        {
            __InitStaticFields();
            Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::dateTimeBase", 46u);
                generatedXppClrReturnValue = DateTimeUtil.newDateTime(PredefinedFunctions.Mkdate(1,1,1970),0);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::dateTimeBase", 46u);
            }
            return generatedXppClrReturnValue;
        }
        private void serializeDataContract([In] XppObjectBase _dataContract)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializeDataContract", 124u);
                SysDictClass typeDef = null;
                DataContractAttribute dataContractAttribute = null;
                DataMemberAttribute dataMemberAttribute = null;
                Set methodSet = null;
                SetEnumerator methodSetEnum = null;
                SysDictMethod method = null;
                string propertyName = PredefinedFunctions.GetNullString();
                object[] methodArguments = ContainerHelper.connull;
                Map tempMap = null;
                MapEnumerator tempMapEnum = null;

                tempMap = new Map(Types.String, Types.AnyType);

                object[] methodElement = ContainerHelper.connull;
                object methodElementType = null;
                string methodElementPropertyName = PredefinedFunctions.GetNullString();
                string methodElementMethodName = PredefinedFunctions.GetNullString();
                if (EqualHelper.Equal(theDataContractClass, null))
                {
                    theDataContractClass = new Map(Types.String, Types.AnyType);
                }
                this.jsonWriter.WriteStartObject();
                typeDef = (SysDictClass)(new SysDictClass(PredefinedFunctions.classidget(_dataContract,PredefinedFunctions.ClassName2Id("Object")))).VerifyKernelClass();
                dataContractAttribute = (DataContractAttribute)typeDef.Getattribute("DataContractAttribute");
                if (EqualHelper.Equal(dataContractAttribute, null))
                {
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS134831"),new object[] { typeDef.Name(), typeDef.Id() })));
                }
                if (!TrueFalseHelper.TrueFalse(theDataContractClass.exists(typeDef.Name())))
                {
                    methodSet = typeDef.methods(true,false,true);
                    methodSetEnum = methodSet.getEnumerator();
                    while (TrueFalseHelper.TrueFalse(methodSetEnum.Movenext()))
                    {
                        method = (SysDictMethod)methodSetEnum.Current();
                        dataMemberAttribute = (DataMemberAttribute)method.Getattribute("DataMemberAttribute");
                        if (!EqualHelper.Equal(dataMemberAttribute, null))
                        {
                            propertyName = dataMemberAttribute.Name();
                            if (!TrueFalseHelper.TrueFalse(propertyName))
                            {
                                propertyName = method.Name();
                            }
                            methodElementMethodName = method.Name();
                            methodElementType = method.Returntype();
                            methodElement = new[] { PredefinedFunctions.ContainerPack((object)(propertyName)), PredefinedFunctions.ContainerPack((object)(methodElementMethodName)), (object)(methodElementType) };
                            methodArguments = methodElement;
                            tempMap.insert(propertyName, methodArguments);
                        }
                        theDataContractClass.insert(typeDef.Name(), tempMap);
                    }
                }
                tempMap = (Map)theDataContractClass.lookup(typeDef.Name());
                tempMapEnum = new MapEnumerator(tempMap);
                while (TrueFalseHelper.TrueFalse(tempMapEnum.Movenext()))
                {
                    methodElement = CastHelper.ObjectToContainer(tempMapEnum.currentValue());
                    methodElementPropertyName = CastHelper.ObjectToString(PredefinedFunctions.qpeek(methodElement,1));
                    methodElementMethodName = CastHelper.ObjectToString(PredefinedFunctions.qpeek(methodElement,2));
                    methodElementType = PredefinedFunctions.qpeek(methodElement,3);
                    this.jsonWriter.WritePropertyName(methodElementPropertyName);
                    if (EqualHelper.Equal(methodElementType, (object)Types.Class))
                    {
                        serializeObject((XppObjectBase)typeDef.Callobject(methodElementMethodName,_dataContract,new object[0]));
                    }
                    else
                    {
                        writePrimitiveValue((Types)CastHelper.ObjectToInt(methodElementType), typeDef.Callobject(methodElementMethodName,_dataContract,new object[0]));
                    }
                }
                this.jsonWriter.WriteEndObject();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializeDataContract", 124u);
            }
        }
        private void serializeList([In] List _list)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializeList", 155u);
                Types listItemType = Types.String;
                ListEnumerator listEnum = null;
                if (EqualHelper.Equal(_list, null))
                {
                    this.jsonWriter.WriteValue(this.nullPlaceholder);
                    return;

                }
                this.jsonWriter.WriteStartArray();
                listItemType = _list.typeId();
                listEnum = _list.getEnumerator();
                while (TrueFalseHelper.TrueFalse(listEnum.Movenext()))
                {
                    if (listItemType == Types.Class)
                    {
                        serializeObject((XppObjectBase)listEnum.Current());
                    }
                    else
                    {
                        writePrimitiveValue(listItemType, listEnum.Current());
                    }
                }
                this.jsonWriter.WriteEndArray();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializeList", 155u);
            }
        }
        private void serializeArray([In] Microsoft.Dynamics.Ax.Xpp.Array _array)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializeArray", 184u);
                Types arrayItemType = Types.String;
                int x = 0;
                if (EqualHelper.Equal(_array, null))
                {
                    this.jsonWriter.WriteValue(this.nullPlaceholder);
                    return;

                }
                this.jsonWriter.WriteStartArray();
                arrayItemType = _array.typeId();
                x = 1;
                while (x <= _array.lastIndex())
                {
                    if (arrayItemType == Types.Class)
                    {
                        serializeObject((XppObjectBase)_array.value(x));
                    }
                    else
                    {
                        writePrimitiveValue(arrayItemType, _array.value(x));
                    }
                    ++x;
                }
                this.jsonWriter.WriteEndArray();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializeArray", 184u);
            }
        }
        private void serializeObject([In] XppObjectBase _object)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializeObject", 213u);
                int objectType = 0;
                if (EqualHelper.Equal(_object, null))
                {
                    this.jsonWriter.WriteValue(this.nullPlaceholder);
                    return;

                }
                objectType = PredefinedFunctions.classidget(_object,PredefinedFunctions.ClassName2Id("Object"));
                if (objectType == PredefinedFunctions.ClassName2Id("List"))
                {
                    serializeList((List)_object);
                }
                else if (objectType == PredefinedFunctions.ClassName2Id("Array"))
                {
                    serializeArray((Microsoft.Dynamics.Ax.Xpp.Array)_object);
                }
                else
                {
                    serializeDataContract(_object);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializeObject", 213u);
            }
        }
        private void writeDateTimeValue([In] Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _value)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::writeDateTimeValue", 230u);
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime dateTimeValue = PredefinedFunctions.GetNullDateTime();
                long millisecs = 0;
                string result = PredefinedFunctions.GetNullString();
                dateTimeValue = _value;
                millisecs = MultiplyHelper.Multiply(DateTimeUtil.getDifference(dateTimeValue,this.baseDateTime),1000);
                object[] args = new object[1];
                string fmt = @"/Date(%1)/";
                args[0] = millisecs;
                result = PredefinedFunctions.strfmt(fmt,args);
                this.jsonWriter.WriteValue(result);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::writeDateTimeValue", 230u);
            }
        }
        private void writePrimitiveValue([In] Types valueType, [In] object _value)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::writePrimitiveValue", 311u);
                string strValue = PredefinedFunctions.GetNullString();
                int intValue = 0;
                long int64value = 0;
                decimal realValue = 0;
                int enumValue = 0;
                bool boolValue = false;
                string guidValue = PredefinedFunctions.GetNullString();
                SysDictEnum dictEnum = null;


                if (!EqualHelper.Equal(_value, null))
                {
                    valueType = PredefinedFunctions.Typeof(_value);
                }
                switch (valueType)
                {
                    case Types.String:
                    {
                        strValue = CastHelper.ObjectToString(_value);
                        this.jsonWriter.WriteValue(strValue);
                        break;
                    }
                    case Types.Integer:
                    {
                        intValue = CastHelper.ObjectToInt(_value);
                        this.jsonWriter.WriteValue(intValue);
                        break;
                    }
                    case Types.Int64:
                    {
                        int64value = CastHelper.ObjectToInt64(_value);
                        this.jsonWriter.WriteValue(int64value);
                        break;
                    }
                    case Types.Real:
                    {
                        realValue = CastHelper.ObjectToReal(_value);
                        this.jsonWriter.WriteValue(realValue);
                        break;
                    }
                    case Types.UtcDateTime:
                    {
                        writeDateTimeValue(CastHelper.ObjectToDateTime(_value));
                        break;
                    }
                    case Types.Date:
                    {
                        writeDateTimeValue(DateTimeUtil.newDateTime(CastHelper.ObjectToDate(_value),0));
                        break;
                    }
                    case Types.Enum:
                    {
                        enumValue = DictEnum.value2id(_value);
                        if (enumValue == Global.enumName2Id("boolean"))
                        {
                            boolValue = CastHelper.ToBoolean(_value);
                            this.jsonWriter.WriteValue(CastHelper.ToBoolean((boolValue? 1 : 0)));
                        }
                        else
                        {
                            dictEnum = (SysDictEnum)(new SysDictEnum(enumValue)).VerifyKernelClass();
                            if (!EqualHelper.Equal(dictEnum, null))
                            {
                                strValue = dictEnum.value2Symbol(CastHelper.ObjectToInt(_value));
                                this.jsonWriter.WriteValue(strValue);
                            }
                            else
                            {
                                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS57821"),new object[] { enumValue })));
                            }
                        }
                        break;
                    }
                    case Types.Guid:
                    {
                        guidValue = PredefinedFunctions.Guid2Str(CastHelper.ObjectToGuid(_value));
                        this.jsonWriter.WriteValue(guidValue);
                        break;
                    }
                    default:
                    {
                        // empty string for objects with no serializer
                        this.jsonWriter.WriteValue(@"");
                        break;
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::writePrimitiveValue", 311u);
            }
        }
        [DebuggerHidden]
        public static string normalizeNameForJSON([In] string inputString)
        {
            try
            {
                if (normalizeNameForJSONStack == null)
                {
                    normalizeNameForJSONStack = new Stack<int>();
                }
                normalizeNameForJSONStack.Push(0);
                return LACCRMJsonSerializerCoCHelper.invokeNormalizeNameForJSON(null,inputString);
            }
            finally
            {
                normalizeNameForJSONStack.Pop();
            }
        }
        public static string normalizeNameForJSONCore([In] string inputString)
        {
            XppPrePostArgs prePostArgs = null;
            __InitStaticFields();
            string generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::normalizeNameForJSON", 335u);
                if ((object)preNormalizeNameForJSON!=null || (object)postNormalizeNameForJSON!=null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if ((object)preNormalizeNameForJSON!=null)
                    {
                        prePostArgs.addArg("inputString", inputString);
                        preNormalizeNameForJSON.Invoke(prePostArgs);
                        inputString = CastHelper.ObjectToString(prePostArgs.getArg("inputString"));
                    }
                }
                int indexStart = PredefinedFunctions.StrFind(inputString,@"[",1,PredefinedFunctions.Strlen(inputString));
                if (indexStart > 0)
                {
                    inputString = PredefinedFunctions.delstr(inputString,indexStart,1);
                    inputString = PredefinedFunctions.insstr(inputString,"_",indexStart);
                    indexStart = PredefinedFunctions.StrFind(inputString,@"]",1,PredefinedFunctions.Strlen(inputString));
                    if (indexStart > 0)
                    {
                        inputString = PredefinedFunctions.delstr(inputString,indexStart,1);
                    }
                }
                indexStart = PredefinedFunctions.StrFind(inputString,@" ",1,PredefinedFunctions.Strlen(inputString));
                if (indexStart > 0)
                {
                    inputString = PredefinedFunctions.delstr(inputString,indexStart,1);
                }
                generatedXppClrReturnValue = inputString;
                if ((object)postNormalizeNameForJSON!=null)
                {
                    prePostArgs.setArg("inputString", inputString);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(generatedXppClrReturnValue);
                    postNormalizeNameForJSON.Invoke(prePostArgs);
                    inputString = CastHelper.ObjectToString(prePostArgs.getArg("inputString"));
                    generatedXppClrReturnValue = CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::normalizeNameForJSON", 335u);
            }
            return generatedXppClrReturnValue;
        }
        [DebuggerHidden]
        public static LACCRMJsonSerializer construct()
        {
            try
            {
                if (constructStack == null)
                {
                    constructStack = new Stack<int>();
                }
                constructStack.Push(0);
                return LACCRMJsonSerializerCoCHelper.invokeConstruct(null);
            }
            finally
            {
                constructStack.Pop();
            }
        }
        public static LACCRMJsonSerializer constructCore()
        {
            XppPrePostArgs prePostArgs = null;
            __InitStaticFields();
            LACCRMJsonSerializer generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::construct", 340u);
                if ((object)preConstruct!=null || (object)postConstruct!=null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if ((object)preConstruct!=null)
                    {
                        preConstruct.Invoke(prePostArgs);
                    }
                }
                generatedXppClrReturnValue = new LACCRMJsonSerializer();
                if ((object)postConstruct!=null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(generatedXppClrReturnValue);
                    postConstruct.Invoke(prePostArgs);
                    generatedXppClrReturnValue = (LACCRMJsonSerializer)prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::construct", 340u);
            }
            return generatedXppClrReturnValue;
        }
        [DebuggerHidden]
        public static string serializeClass([In] XppObjectBase _object)
        {
            try
            {
                if (serializeClassStack == null)
                {
                    serializeClassStack = new Stack<int>();
                }
                serializeClassStack.Push(0);
                return LACCRMJsonSerializerCoCHelper.invokeSerializeClass(null,_object);
            }
            finally
            {
                serializeClassStack.Pop();
            }
        }
        public static string serializeClassCore([In] XppObjectBase _object)
        {
            XppPrePostArgs prePostArgs = null;
            __InitStaticFields();
            string generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializeClass", 355u);
                if ((object)preSerializeClass!=null || (object)postSerializeClass!=null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if ((object)preSerializeClass!=null)
                    {
                        prePostArgs.addArg("_object", _object);
                        preSerializeClass.Invoke(prePostArgs);
                        _object = (XppObjectBase)prePostArgs.getArg("_object");
                    }
                }
                LACCRMJsonSerializer jsonSerializer = null;
                if (EqualHelper.Equal(_object, null))
                {
                    generatedXppClrReturnValue = @"null";
                }
                else
                {
                    jsonSerializer = new LACCRMJsonSerializer();
                    jsonSerializer.serializeObject(_object);
                    generatedXppClrReturnValue = jsonSerializer.json();
                }
                if ((object)postSerializeClass!=null)
                {
                    prePostArgs.setArg("_object", _object);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(generatedXppClrReturnValue);
                    postSerializeClass.Invoke(prePostArgs);
                    _object = (XppObjectBase)prePostArgs.getArg("_object");
                    generatedXppClrReturnValue = CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializeClass", 355u);
            }
            return generatedXppClrReturnValue;
        }
        [DebuggerHidden]
        public static string serializePrimitive([In] object propertyValue)
        {
            try
            {
                if (serializePrimitiveStack == null)
                {
                    serializePrimitiveStack = new Stack<int>();
                }
                serializePrimitiveStack.Push(0);
                return LACCRMJsonSerializerCoCHelper.invokeSerializePrimitive(null,propertyValue);
            }
            finally
            {
                serializePrimitiveStack.Pop();
            }
        }
        public static string serializePrimitiveCore([In] object propertyValue)
        {
            XppPrePostArgs prePostArgs = null;
            __InitStaticFields();
            string generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializePrimitive", 405u);
                if ((object)preSerializePrimitive!=null || (object)postSerializePrimitive!=null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if ((object)preSerializePrimitive!=null)
                    {
                        prePostArgs.addArg("propertyValue", propertyValue);
                        preSerializePrimitive.Invoke(prePostArgs);
                        propertyValue = prePostArgs.getArg("propertyValue");
                    }
                }
                Types type = Types.String;
                string serializedValue = PredefinedFunctions.GetNullString();
                int intValue = 0;
                long int64value = 0;
                decimal realValue = 0;
                if (!EqualHelper.Equal(propertyValue, null))
                {
                    type = PredefinedFunctions.Typeof(propertyValue);
                }
                switch (type)
                {
                    case Types.Integer:
                    {
                        intValue = CastHelper.ObjectToInt(propertyValue);
                        serializedValue = intValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    }
                    case Types.Int64:
                    case Types.Time:
                    {
                        int64value = CastHelper.ObjectToInt64(propertyValue);
                        serializedValue = int64value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    }
                    case Types.Real:
                    {
                        realValue = CastHelper.ObjectToReal(propertyValue);
                        serializedValue = realValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    }
                    case Types.UtcDateTime:
                    {
                        serializedValue = DateTimeUtil.toStr(CastHelper.ObjectToDateTime(propertyValue));
                        break;
                    }
                    case Types.Date:
                    {
                        serializedValue = PredefinedFunctions.Date2Str(CastHelper.ObjectToDate(propertyValue),321,2,3,2,3,4);
                        break;
                    }
                    default:
                    {
                        object[] args = new object[1];
                        string fmt = @"%1";
                        args[0] = propertyValue;
                        serializedValue = PredefinedFunctions.strfmt(fmt,args);
                        break;
                    }
                }
                generatedXppClrReturnValue = serializedValue;
                if ((object)postSerializePrimitive!=null)
                {
                    prePostArgs.setArg("propertyValue", propertyValue);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(generatedXppClrReturnValue);
                    postSerializePrimitive.Invoke(prePostArgs);
                    propertyValue = prePostArgs.getArg("propertyValue");
                    generatedXppClrReturnValue = CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::serializePrimitive", 405u);
            }
            return generatedXppClrReturnValue;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public object deserializeValue([In] Types _type, [In] string _value, [In] int _enum, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault) _enum = 0;

            try
            {
                if (deserializeValueStack == null)
                {
                    deserializeValueStack = new Stack<int>();
                }
                deserializeValueStack.Push(0);
                return LACCRMJsonSerializerCoCHelper.invokeDeserializeValue(this, _type,_value,_enum,useDefault);
            }
            finally
            {
                deserializeValueStack.Pop();
            }
        }
        [DebuggerHidden]
        public object deserializeValue([In] Types _type, [In] string _value)
        {
            int _enum = default(int);

            return deserializeValue(_type, _value, _enum, true);
        }
        [DebuggerHidden]
        public object deserializeValue([In] Types _type, [In] string _value, [In] int _enum)
        {
            return deserializeValue(_type, _value, _enum, false);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public object deserializeValueCore([In] Types _type, [In] string _value, [In] int _enum, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs prePostArgs = null;
            object generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeValue", 451u);
                if ((object)preDeserializeValue!=null || (object)postDeserializeValue!=null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if ((object)preDeserializeValue!=null)
                    {
                        prePostArgs.addArg("_type", _type);
                        prePostArgs.addArg("_value", _value);
                        prePostArgs.addArg("_enum", _enum);
                        preDeserializeValue.Invoke(prePostArgs);
                        _type = (Types)CastHelper.ObjectToInt(prePostArgs.getArg("_type"));
                        _value = CastHelper.ObjectToString(prePostArgs.getArg("_value"));
                        _enum = CastHelper.ObjectToInt(prePostArgs.getArg("_enum"));
                    }
                }
                object value = null;
                
                switch (_type)
                {
                    case Types.Date:
                    {
                        value = PredefinedFunctions.Str2Date(_value,321);
                        break;
                    }
                    case Types.Enum:
                    {
                        value = Global.symbol2Enum(_enum,_value);
                        break;
                    }
                    case Types.Guid:
                    {
                        value = PredefinedFunctions.str2guid(_value);
                        break;
                    }
                    case Types.Int64:
                    {
                        value = long.Parse(_value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    }
                    case Types.Integer:
                    {
                        value = int.Parse(_value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    }
                    case Types.Real:
                    {
                        value = decimal.Parse(_value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    }
                    case Types.String:
                    {
                        value = _value;
                        break;
                    }
                    case Types.VarString:
                    {
                        value = _value;
                        break;
                    }
                    case Types.Time:
                    {
                        value = PredefinedFunctions.str2time(_value);
                        break;
                    }
                    case Types.UtcDateTime:
                    {
                        value = deserializeDateTime(_value);
                        break;
                    }
                    default:
                    {
                        throw XppExceptions.Throw((int)Global.error(@"The type of object cannot be set."));
                    }
                }
                generatedXppClrReturnValue = value;
                if ((object)postDeserializeValue!=null)
                {
                    prePostArgs.setArg("_type", _type);
                    prePostArgs.setArg("_value", _value);
                    prePostArgs.setArg("_enum", _enum);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(generatedXppClrReturnValue);
                    postDeserializeValue.Invoke(prePostArgs);
                    _type = (Types)CastHelper.ObjectToInt(prePostArgs.getArg("_type"));
                    _value = CastHelper.ObjectToString(prePostArgs.getArg("_value"));
                    _enum = CastHelper.ObjectToInt(prePostArgs.getArg("_enum"));
                    generatedXppClrReturnValue = prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeValue", 451u);
            }
            return generatedXppClrReturnValue;
        }
        [DebuggerHidden]
        public static Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime deserializeDateTime([In] string _value)
        {
            try
            {
                if (deserializeDateTimeStack == null)
                {
                    deserializeDateTimeStack = new Stack<int>();
                }
                deserializeDateTimeStack.Push(0);
                return LACCRMJsonSerializerCoCHelper.invokeDeserializeDateTime(null,_value);
            }
            finally
            {
                deserializeDateTimeStack.Pop();
            }
        }
        public static Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime deserializeDateTimeCore([In] string _value)
        {
            XppPrePostArgs prePostArgs = null;
            __InitStaticFields();
            Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeDateTime", 474u);
                if ((object)preDeserializeDateTime!=null || (object)postDeserializeDateTime!=null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if ((object)preDeserializeDateTime!=null)
                    {
                        prePostArgs.addArg("_value", _value);
                        preDeserializeDateTime.Invoke(prePostArgs);
                        _value = CastHelper.ObjectToString(prePostArgs.getArg("_value"));
                    }
                }
                int start = 0;
                int stop = 0;
                bool isJsonDate = false;
                if (PredefinedFunctions.StrScan(_value,@"/Date(",1,PredefinedFunctions.Strlen(_value)) == 1)
                {
                    start = PredefinedFunctions.Strlen(@"/Date(") + 1;
                    stop = PredefinedFunctions.StrScan(_value,@")",0,PredefinedFunctions.Strlen(_value));
                    isJsonDate = stop > start;
                }

                if (isJsonDate)
                {
                    long millisecs = PredefinedFunctions.str2int64(PredefinedFunctions.Substr(_value,start,stop - start));
                    generatedXppClrReturnValue = DateTimeUtil.addSeconds(dateTimeBase(),millisecs / 1000L);
                }
                else
                {
                    generatedXppClrReturnValue = DateTimeUtil.parse(_value);
                }
                if ((object)postDeserializeDateTime!=null)
                {
                    prePostArgs.setArg("_value", _value);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(generatedXppClrReturnValue);
                    postDeserializeDateTime.Invoke(prePostArgs);
                    _value = CastHelper.ObjectToString(prePostArgs.getArg("_value"));
                    generatedXppClrReturnValue = CastHelper.ObjectToDateTime(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeDateTime", 474u);
            }
            return generatedXppClrReturnValue;
        }
        [DebuggerHidden]
        public XppObjectBase deserializeObject([In] int _objectTypeId, [In] string _serializedValue)
        {
            try
            {
                if (deserializeObjectStack == null)
                {
                    deserializeObjectStack = new Stack<int>();
                }
                deserializeObjectStack.Push(0);
                return LACCRMJsonSerializerCoCHelper.invokeDeserializeObject(this, _objectTypeId,_serializedValue);
            }
            finally
            {
                deserializeObjectStack.Pop();
            }
        }
        public XppObjectBase deserializeObjectCore([In] int _objectTypeId, [In] string _serializedValue)
        {
            XppPrePostArgs prePostArgs = null;
            XppObjectBase generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeObject", 497u);
                if ((object)preDeserializeObject!=null || (object)postDeserializeObject!=null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if ((object)preDeserializeObject!=null)
                    {
                        prePostArgs.addArg("_objectTypeId", _objectTypeId);
                        prePostArgs.addArg("_serializedValue", _serializedValue);
                        preDeserializeObject.Invoke(prePostArgs);
                        _objectTypeId = CastHelper.ObjectToInt(prePostArgs.getArg("_objectTypeId"));
                        _serializedValue = CastHelper.ObjectToString(prePostArgs.getArg("_serializedValue"));
                    }
                }
                System.IO.StringReader stringReader = null;
                Newtonsoft.Json.JsonTextReader jsonReader = null;
                XppObjectBase returnObject = null;
                stringReader = new System.IO.StringReader(_serializedValue);
                jsonReader = new Newtonsoft.Json.JsonTextReader(stringReader);
                // discard the timezone info in string so Newtonsoft.Json doesn't add it as varying timezone for some reason, will be converted to local AX timezone
                jsonReader.DateParseHandling = Newtonsoft.Json.DateParseHandling.None;
                while (EqualHelper.Equal(returnObject, null) && TrueFalseHelper.TrueFalse(jsonReader.Read()))
                {
                    if (jsonReader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                    {
                        returnObject = deserializeObjectInternal(_objectTypeId, jsonReader);
                    }
                }
                generatedXppClrReturnValue = returnObject;
                if ((object)postDeserializeObject!=null)
                {
                    prePostArgs.setArg("_objectTypeId", _objectTypeId);
                    prePostArgs.setArg("_serializedValue", _serializedValue);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(generatedXppClrReturnValue);
                    postDeserializeObject.Invoke(prePostArgs);
                    _objectTypeId = CastHelper.ObjectToInt(prePostArgs.getArg("_objectTypeId"));
                    _serializedValue = CastHelper.ObjectToString(prePostArgs.getArg("_serializedValue"));
                    generatedXppClrReturnValue = (XppObjectBase)prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeObject", 497u);
            }
            return generatedXppClrReturnValue;
        }
        [DebuggerHidden]
        public static void flushCache()
        {
            try
            {
                if (flushCacheStack == null)
                {
                    flushCacheStack = new Stack<int>();
                }
                flushCacheStack.Push(0);
                LACCRMJsonSerializerCoCHelper.invokeFlushCache(null);
            }
            finally
            {
                flushCacheStack.Pop();
            }
        }
        public static void flushCacheCore()
        {
            __InitStaticFields();
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::flushCache", 505u);
                if ((object)preFlushCache!=null || (object)postFlushCache!=null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if ((object)preFlushCache!=null)
                    {
                        preFlushCache.Invoke(prePostArgs);
                    }
                }
                theDataContractClass = null;
                if ((object)postFlushCache!=null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postFlushCache.Invoke(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::flushCache", 505u);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public XppObjectBase deserializeCollection([In] int _collectionTypeId, [In] string _serializedValue, [In] Types _itemType, [In] string _itemTypeName, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault) _itemTypeName = @"";

            try
            {
                if (deserializeCollectionStack == null)
                {
                    deserializeCollectionStack = new Stack<int>();
                }
                deserializeCollectionStack.Push(0);
                return LACCRMJsonSerializerCoCHelper.invokeDeserializeCollection(this, _collectionTypeId,_serializedValue,_itemType,_itemTypeName,useDefault);
            }
            finally
            {
                deserializeCollectionStack.Pop();
            }
        }
        [DebuggerHidden]
        public XppObjectBase deserializeCollection([In] int _collectionTypeId, [In] string _serializedValue, [In] Types _itemType)
        {
            string _itemTypeName = default(string);

            return deserializeCollection(_collectionTypeId, _serializedValue, _itemType, _itemTypeName, true);
        }
        [DebuggerHidden]
        public XppObjectBase deserializeCollection([In] int _collectionTypeId, [In] string _serializedValue, [In] Types _itemType, [In] string _itemTypeName)
        {
            return deserializeCollection(_collectionTypeId, _serializedValue, _itemType, _itemTypeName, false);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public XppObjectBase deserializeCollectionCore([In] int _collectionTypeId, [In] string _serializedValue, [In] Types _itemType, [In] string _itemTypeName, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs prePostArgs = null;
            XppObjectBase generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeCollection", 529u);
                if ((object)preDeserializeCollection!=null || (object)postDeserializeCollection!=null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if ((object)preDeserializeCollection!=null)
                    {
                        prePostArgs.addArg("_collectionTypeId", _collectionTypeId);
                        prePostArgs.addArg("_serializedValue", _serializedValue);
                        prePostArgs.addArg("_itemType", _itemType);
                        prePostArgs.addArg("_itemTypeName", _itemTypeName);
                        preDeserializeCollection.Invoke(prePostArgs);
                        _collectionTypeId = CastHelper.ObjectToInt(prePostArgs.getArg("_collectionTypeId"));
                        _serializedValue = CastHelper.ObjectToString(prePostArgs.getArg("_serializedValue"));
                        _itemType = (Types)CastHelper.ObjectToInt(prePostArgs.getArg("_itemType"));
                        _itemTypeName = CastHelper.ObjectToString(prePostArgs.getArg("_itemTypeName"));
                    }
                }
                System.IO.StringReader stringReader = null;
                Newtonsoft.Json.JsonTextReader jsonReader = null;
                XppObjectBase returnObject = null;
                stringReader = new System.IO.StringReader(_serializedValue);
                jsonReader = new Newtonsoft.Json.JsonTextReader(stringReader);
                // discard the timezone info in string so Newtonsoft.Json doesn't add it as varying timezone for some reason, will be converted to local AX timezone
                jsonReader.DateParseHandling = Newtonsoft.Json.DateParseHandling.None;
                while (EqualHelper.Equal(returnObject, null) && TrueFalseHelper.TrueFalse(jsonReader.Read()))
                {
                    if (jsonReader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
                    {
                        returnObject = deserializeCollectionInternal(_collectionTypeId,_itemType,_itemTypeName,jsonReader);
                    }
                }
                generatedXppClrReturnValue = returnObject;
                if ((object)postDeserializeCollection!=null)
                {
                    prePostArgs.setArg("_collectionTypeId", _collectionTypeId);
                    prePostArgs.setArg("_serializedValue", _serializedValue);
                    prePostArgs.setArg("_itemType", _itemType);
                    prePostArgs.setArg("_itemTypeName", _itemTypeName);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(generatedXppClrReturnValue);
                    postDeserializeCollection.Invoke(prePostArgs);
                    _collectionTypeId = CastHelper.ObjectToInt(prePostArgs.getArg("_collectionTypeId"));
                    _serializedValue = CastHelper.ObjectToString(prePostArgs.getArg("_serializedValue"));
                    _itemType = (Types)CastHelper.ObjectToInt(prePostArgs.getArg("_itemType"));
                    _itemTypeName = CastHelper.ObjectToString(prePostArgs.getArg("_itemTypeName"));
                    generatedXppClrReturnValue = (XppObjectBase)prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeCollection", 529u);
            }
            return generatedXppClrReturnValue;
        }
        private XppObjectBase deserializeCollectionInternal([In] int _collectionTypeId, [In] Types _itemType, [In] string _itemTypeName, [In] Newtonsoft.Json.JsonTextReader jsonReader)
        {
            XppObjectBase generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeCollectionInternal", 606u);
                XppObjectBase returnObject = null;
                List returnList = null;
                Microsoft.Dynamics.Ax.Xpp.Array returnArray = null;
                object value = null;
                bool insideList = false;
                int itemTypeId = 0;
                if (_collectionTypeId == PredefinedFunctions.ClassName2Id("List"))
                {
                    returnList = new List(_itemType);
                    returnObject = returnList;
                }
                else if (_collectionTypeId == PredefinedFunctions.ClassName2Id("Array"))
                {
                    returnArray = new Microsoft.Dynamics.Ax.Xpp.Array(_itemType);
                    returnObject = returnArray;
                }
                if (_itemType == Types.Class)
                {
                    itemTypeId = Global.className2Id(_itemTypeName);
                }
                else if (_itemType == Types.Enum)
                {
                    itemTypeId = Global.enumName2Id(_itemTypeName);
                }

                insideList = true;

                while (TrueFalseHelper.TrueFalse(insideList && TrueFalseHelper.TrueFalse(jsonReader.Read())))
                {
                    value = null;
                    if (jsonReader.TokenType == Newtonsoft.Json.JsonToken.EndArray)
                    {
                        insideList = false;
                    }
                    else if (jsonReader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                    {
                        value = deserializeObjectInternal(itemTypeId,jsonReader);
                    }
                    else if (jsonReader.TokenType == Newtonsoft.Json.JsonToken.String || jsonReader.TokenType == Newtonsoft.Json.JsonToken.Integer || jsonReader.TokenType == Newtonsoft.Json.JsonToken.Float || jsonReader.TokenType == Newtonsoft.Json.JsonToken.Boolean || jsonReader.TokenType == Newtonsoft.Json.JsonToken.Date)
                    {
                        value = deserializeValue(_itemType,CastHelper.ObjectToString(jsonReader.Value),itemTypeId);
                    }
                    if (!EqualHelper.Equal(value, null))
                    {
                        if (TrueFalseHelper.TrueFalse(returnList))
                        {
                            returnList.addEnd(value);
                        }
                        else if (TrueFalseHelper.TrueFalse(returnArray))
                        {
                            returnArray.value(returnArray.lastIndex() + 1,value);
                        }
                    }
                }
                generatedXppClrReturnValue = returnObject;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeCollectionInternal", 606u);
            }
            return generatedXppClrReturnValue;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        private XppObjectBase deserializeObjectInternal([In] int _objectTypeId, [In] Newtonsoft.Json.JsonTextReader jsonReader, [In] string prefix, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppObjectBase generatedXppClrReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeObjectInternal", 750u);
                if (useDefault) prefix = @"";

                // handles setting the data from the json string into the appropriate object type
                SysDictClass objTypeDef = (SysDictClass)(new SysDictClass(_objectTypeId)).VerifyKernelClass();
                Set methodSet = null;
                SysDictMethod method = null;
                SetEnumerator methodSetEnum = null;
                string jsonPropertyName = PredefinedFunctions.GetNullString();
                string methodName = PredefinedFunctions.GetNullString();
                object methodArgument = null;
                DataMemberAttribute dataMemberAttribute = null;
                DataCollectionAttribute dataCollectionAttribute = null;
                // the idea is to use this map to provide us a mapping so the methods we lookup based on the JSON proptery name
                // we use the Method name, but are allowed to provide the json property name as a attribute of the method decorator
                // we use this map so we can action the methodMap.lookup method to act as good as a dictionary we can retrieve methods
                // and method names on
                Map methodMapping = new Map(Types.String, Types.Class);

                XppObjectBase returnVal = objTypeDef.Makeobject(new object[0]);
                bool insideList = false;

                methodSet = objTypeDef.methods(true,false,true);
                methodSetEnum = methodSet.getEnumerator();
                while (TrueFalseHelper.TrueFalse(methodSetEnum.Movenext()))
                {
                    method = (SysDictMethod)(methodSetEnum.Current());
                    dataMemberAttribute = (DataMemberAttribute)(method.Getattribute("DataMemberAttribute"));
                    if (!EqualHelper.Equal(dataMemberAttribute, null))
                    {
                        methodName = dataMemberAttribute.Name();
                        if (!TrueFalseHelper.TrueFalse(methodName))
                        {
                            methodName = method.Name();
                        }
                        methodMapping.insert(methodName, method);
                    }
                }
                insideList = true;
                while (TrueFalseHelper.TrueFalse(insideList && TrueFalseHelper.TrueFalse(jsonReader.Read())))
                {
                    if (jsonReader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
                    {
                        insideList = false;
                        continue;
                    }

                    if (jsonReader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                    {
                        jsonPropertyName = CastHelper.ObjectToString(jsonReader.Value);
                        continue;
                    }

                    if (jsonReader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
                    {
                        if (!string.IsNullOrEmpty(jsonPropertyName))
                        {
                            if (methodMapping.exists(jsonPropertyName))
                            {
                                method = (SysDictMethod)(methodMapping.lookup(jsonPropertyName));

                                dataCollectionAttribute = (DataCollectionAttribute)(method.Getattribute("DataCollectionAttribute"));
                                if (TrueFalseHelper.TrueFalse(dataCollectionAttribute))
                                {
                                    methodArgument = deserializeCollectionInternal(method.Returnid(),dataCollectionAttribute.itemType(),dataCollectionAttribute.itemTypeName(),jsonReader);
                                    objTypeDef.Callobject(method.Name(),returnVal,new object[] { methodArgument });
                                }
                            }
                            else
                            {
                                methodArgument = deserializeCollectionInternal(PredefinedFunctions.ClassName2Id("Array"),Types.String,"LACStrMemo",jsonReader);
                                // combine all the elements together and insert into the params map
                                Microsoft.Dynamics.Ax.Xpp.Array tmpArray = (Microsoft.Dynamics.Ax.Xpp.Array)(methodArgument);

                                string result = PredefinedFunctions.GetNullString();
                                for (int i = 1; i <= tmpArray.lastIndex(); i++)
                                    result += CastHelper.ObjectToString(
                                        (string.IsNullOrEmpty(result) ? "" : ",") + tmpArray.value(i));

                                genericParameters().insert(jsonPropertyName, result);
                            }
                        }

                        continue;
                    }

                    if (jsonReader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                    {
                        if (!string.IsNullOrEmpty(jsonPropertyName))
                        {
                            if (methodMapping.exists(jsonPropertyName))
                            {
                                method = (SysDictMethod)(methodMapping.lookup(jsonPropertyName));
                                methodArgument = deserializeObjectInternal(method.Returnid(),jsonReader);
                                objTypeDef.Callobject(method.Name(),returnVal,new object[] { methodArgument });
                                continue;
                            }
                        }
                        // An object that no data member takes is passed over whole, so that its end
                        // is not taken for the end of this object.
                        jsonReader.Skip();
                        continue;
                    }

                    if (jsonReader.TokenType == Newtonsoft.Json.JsonToken.String || jsonReader.TokenType == Newtonsoft.Json.JsonToken.Integer || jsonReader.TokenType == Newtonsoft.Json.JsonToken.Float || jsonReader.TokenType == Newtonsoft.Json.JsonToken.Boolean || jsonReader.TokenType == Newtonsoft.Json.JsonToken.Date)
                    {
                        if (jsonReader.Value != null && TrueFalseHelper.TrueFalse(returnVal) && !(returnVal is LACCRMJsonSerializer) && !string.IsNullOrEmpty(jsonPropertyName))
                        {
                            if (methodMapping.exists(jsonPropertyName))
                            {
                                method = (SysDictMethod)(methodMapping.lookup(jsonPropertyName));
                                var paramMethodReturnType = method.Returntype();
                                var paramMethodReturnTypeId = method.Returnid();

                                if (paramMethodReturnType == Types.UserType)
                                {
                                    paramMethodReturnType = Global.extendedTypeId2Type(method.Returnid());
                                    if (paramMethodReturnType == Types.Enum)
                                    {
                                        var dictType = (Microsoft.Dynamics.Ax.Xpp.DictType_)new Microsoft.Dynamics.Ax.Xpp.DictType_(method.Returnid()).VerifyKernelClass();
                                        paramMethodReturnTypeId = dictType.Enumid();
                                    }
                                }

                                methodArgument = deserializeValue(paramMethodReturnType,CastHelper.ObjectToString(jsonReader.Value),paramMethodReturnTypeId);
                                objTypeDef.Callobject(method.Name(),returnVal,new object[] { methodArgument });
                            }
                            else
                            {
                                genericParameters().insert(jsonPropertyName, jsonReader.Value);
                            }
                        }
                        else if (!string.IsNullOrEmpty(jsonPropertyName))
                        {
                            genericParameters().insert(jsonPropertyName, jsonReader.Value);
                        }
                        continue;
                    }
                }
                generatedXppClrReturnValue = returnVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\\AxClass_LACCRMJsonSerializer.xpp", @"Dynamics.AX.Application.LACCRMJsonSerializer::deserializeObjectInternal", 750u);
            }
            return generatedXppClrReturnValue;
        }
        [DebuggerHidden]
        private XppObjectBase deserializeObjectInternal([In] int _objectTypeId, [In] Newtonsoft.Json.JsonTextReader jsonReader)
        {
            string prefix = default(string);

            return deserializeObjectInternal(_objectTypeId, jsonReader, prefix, true);
        }
        [DebuggerHidden]
        private XppObjectBase deserializeObjectInternal([In] int _objectTypeId, [In] Newtonsoft.Json.JsonTextReader jsonReader, [In] string prefix)
        {
            return deserializeObjectInternal(_objectTypeId, jsonReader, prefix, false);
        }

        static public Stack<int> normalizeNameForJSONStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 4)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 4), value);
            }
        }
        static public Stack<int> constructStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 5)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 5), value);
            }
        }
        static public Stack<int> serializeClassStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 6)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 6), value);
            }
        }
        static public Stack<int> serializePrimitiveStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 7)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 7), value);
            }
        }
        static public Stack<int> deserializeDateTimeStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 8)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 8), value);
            }
        }
        static public Stack<int> flushCacheStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 9)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMJsonSerializer).TypeHandle.Value, 9), value);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMJsonSerializer), this);

        public delegate LACCRMJsonSerializer ConstructHandler();
        public delegate Microsoft.Dynamics.Ax.Xpp.XppObjectBase DeserializeCollectionHandler(LACCRMJsonSerializer instance, int _collectionTypeId, string _serializedValue, Types _itemType, string _itemTypeName);
        public delegate Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime DeserializeDateTimeHandler(string _value);
        public delegate Microsoft.Dynamics.Ax.Xpp.XppObjectBase DeserializeObjectHandler(LACCRMJsonSerializer instance, int _objectTypeId, string _serializedValue);
        public delegate object DeserializeValueHandler(LACCRMJsonSerializer instance, Types _type, string _value, int _enum);
        public delegate Map GenericParametersHandler(LACCRMJsonSerializer instance, Map _genericParameters);
        public delegate string NormalizeNameForJSONHandler(string inputString);
        public delegate string SerializeClassHandler(XppObjectBase _object);
        public delegate string SerializePrimitiveHandler(object propertyValue);
        public delegate void FlushCacheHandler();

        public class LACCRMJsonSerializerCoCHelper
        {
            public static List<GenericParametersHandler> genericParametersList = new List<GenericParametersHandler>();
            public static List<System.Type> genericParametersTypeList = new List<System.Type>();
            public static List<NormalizeNameForJSONHandler> normalizeNameForJSONList = new List<NormalizeNameForJSONHandler>();
            public static List<ConstructHandler> constructList = new List<ConstructHandler>();
            public static List<SerializeClassHandler> serializeClassList = new List<SerializeClassHandler>();
            public static List<SerializePrimitiveHandler> serializePrimitiveList = new List<SerializePrimitiveHandler>();
            public static List<DeserializeValueHandler> deserializeValueList = new List<DeserializeValueHandler>();
            public static List<System.Type> deserializeValueTypeList = new List<System.Type>();
            public static List<DeserializeDateTimeHandler> deserializeDateTimeList = new List<DeserializeDateTimeHandler>();
            public static List<DeserializeObjectHandler> deserializeObjectList = new List<DeserializeObjectHandler>();
            public static List<System.Type> deserializeObjectTypeList = new List<System.Type>();
            public static List<FlushCacheHandler> flushCacheList = new List<FlushCacheHandler>();
            public static List<DeserializeCollectionHandler> deserializeCollectionList = new List<DeserializeCollectionHandler>();
            public static List<System.Type> deserializeCollectionTypeList = new List<System.Type>();

            private static int findHandlerIndex(LACCRMJsonSerializer instance, List<System.Type> typeList, int index)
            {
                System.Type instanceType = instance.GetType();
                while (index < typeList.Count)
                {
                    if (instanceType.Equals(typeList[index]) || instanceType.IsSubclassOf(typeList[index]))
                    {
                        break;
                    }
                    ++index;
                }
                return index;
            }

            [DebuggerHidden]
            static public Map invokeGenericParameters(LACCRMJsonSerializer instance, Map _genericParameters, bool useDefault)
            {
                Stack<int> stack = instance.genericParametersStack;
                if (stack != null && genericParametersList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < genericParametersList.Count)
                    {
                        index = findHandlerIndex(instance, genericParametersTypeList, index);
                        stack.Pop();
                        if (index < genericParametersList.Count)
                        {
                            GenericParametersHandler handler = genericParametersList[index];
                            stack.Push(index + 1);
                            return handler(instance, _genericParameters);
                        }
                        stack.Push(index);
                    }
                }
                return instance.genericParametersCore(_genericParameters,useDefault);
            }
            [DebuggerHidden]
            static public string invokeNormalizeNameForJSON(LACCRMJsonSerializer instance, string inputString)
            {
                Stack<int> stack = LACCRMJsonSerializer.normalizeNameForJSONStack;
                if (stack != null && normalizeNameForJSONList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < normalizeNameForJSONList.Count)
                    {
                        NormalizeNameForJSONHandler handler = normalizeNameForJSONList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return handler(inputString);
                    }
                }
                return LACCRMJsonSerializer.normalizeNameForJSONCore(inputString);
            }
            [DebuggerHidden]
            static public LACCRMJsonSerializer invokeConstruct(LACCRMJsonSerializer instance)
            {
                Stack<int> stack = LACCRMJsonSerializer.constructStack;
                if (stack != null && constructList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < constructList.Count)
                    {
                        ConstructHandler handler = constructList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return handler();
                    }
                }
                return LACCRMJsonSerializer.constructCore();
            }
            [DebuggerHidden]
            static public string invokeSerializeClass(LACCRMJsonSerializer instance, XppObjectBase _object)
            {
                Stack<int> stack = LACCRMJsonSerializer.serializeClassStack;
                if (stack != null && serializeClassList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < serializeClassList.Count)
                    {
                        SerializeClassHandler handler = serializeClassList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return handler(_object);
                    }
                }
                return LACCRMJsonSerializer.serializeClassCore(_object);
            }
            [DebuggerHidden]
            static public string invokeSerializePrimitive(LACCRMJsonSerializer instance, object propertyValue)
            {
                Stack<int> stack = LACCRMJsonSerializer.serializePrimitiveStack;
                if (stack != null && serializePrimitiveList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < serializePrimitiveList.Count)
                    {
                        SerializePrimitiveHandler handler = serializePrimitiveList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return handler(propertyValue);
                    }
                }
                return LACCRMJsonSerializer.serializePrimitiveCore(propertyValue);
            }
            [DebuggerHidden]
            static public object invokeDeserializeValue(LACCRMJsonSerializer instance, Types _type, string _value, int _enum, bool useDefault)
            {
                Stack<int> stack = instance.deserializeValueStack;
                if (stack != null && deserializeValueList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < deserializeValueList.Count)
                    {
                        index = findHandlerIndex(instance, deserializeValueTypeList, index);
                        stack.Pop();
                        if (index < deserializeValueList.Count)
                        {
                            DeserializeValueHandler handler = deserializeValueList[index];
                            stack.Push(index + 1);
                            return handler(instance, _type, _value, _enum);
                        }
                        stack.Push(index);
                    }
                }
                return instance.deserializeValueCore(_type,_value,_enum,useDefault);
            }
            [DebuggerHidden]
            static public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime invokeDeserializeDateTime(LACCRMJsonSerializer instance, string _value)
            {
                Stack<int> stack = LACCRMJsonSerializer.deserializeDateTimeStack;
                if (stack != null && deserializeDateTimeList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < deserializeDateTimeList.Count)
                    {
                        DeserializeDateTimeHandler handler = deserializeDateTimeList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return handler(_value);
                    }
                }
                return LACCRMJsonSerializer.deserializeDateTimeCore(_value);
            }
            [DebuggerHidden]
            static public XppObjectBase invokeDeserializeObject(LACCRMJsonSerializer instance, int _objectTypeId, string _serializedValue)
            {
                Stack<int> stack = instance.deserializeObjectStack;
                if (stack != null && deserializeObjectList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < deserializeObjectList.Count)
                    {
                        index = findHandlerIndex(instance, deserializeObjectTypeList, index);
                        stack.Pop();
                        if (index < deserializeObjectList.Count)
                        {
                            DeserializeObjectHandler handler = deserializeObjectList[index];
                            stack.Push(index + 1);
                            return handler(instance, _objectTypeId, _serializedValue);
                        }
                        stack.Push(index);
                    }
                }
                return instance.deserializeObjectCore(_objectTypeId,_serializedValue);
            }
            [DebuggerHidden]
            static public void invokeFlushCache(LACCRMJsonSerializer instance)
            {
                Stack<int> stack = LACCRMJsonSerializer.flushCacheStack;
                if (stack != null && flushCacheList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < flushCacheList.Count)
                    {
                        FlushCacheHandler handler = flushCacheList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        handler();
                        return;
                    }
                }
                LACCRMJsonSerializer.flushCacheCore();
            }
            [DebuggerHidden]
            static public XppObjectBase invokeDeserializeCollection(LACCRMJsonSerializer instance, int _collectionTypeId, string _serializedValue, Types _itemType, string _itemTypeName, bool useDefault)
            {
                Stack<int> stack = instance.deserializeCollectionStack;
                if (stack != null && deserializeCollectionList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < deserializeCollectionList.Count)
                    {
                        index = findHandlerIndex(instance, deserializeCollectionTypeList, index);
                        stack.Pop();
                        if (index < deserializeCollectionList.Count)
                        {
                            DeserializeCollectionHandler handler = deserializeCollectionList[index];
                            stack.Push(index + 1);
                            return handler(instance, _collectionTypeId, _serializedValue, _itemType, _itemTypeName);
                        }
                        stack.Push(index);
                    }
                }
                return instance.deserializeCollectionCore(_collectionTypeId,_serializedValue,_itemType,_itemTypeName,useDefault);
            }
        }
    }
}
