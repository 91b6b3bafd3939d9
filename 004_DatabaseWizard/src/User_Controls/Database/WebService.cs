using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.CSharp;
using Newtonsoft.Json;

namespace DatabaseWizard.User_Controls.Database
{
    /// <summary>
    /// Reads the web services of WSDLScreen and RestScreen into tables for ChooseFields.
    /// </summary>
    internal static class WebService
    {
        /// <summary>
        /// Reads the service description at the address and compiles its client proxy in memory; returns the proxy's class.
        /// </summary>
        internal static Type ReadService(string address)
        {
            ServiceDescription description;
            using (WebClient client = new WebClient())
            using (Stream stream = client.OpenRead(address))
                description = ServiceDescription.Read(stream);
            ServiceDescriptionImporter importer = new ServiceDescriptionImporter();
            importer.ProtocolName = "Soap";
            importer.Style = ServiceDescriptionImportStyle.Client;
            importer.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties;
            importer.AddServiceDescription(description, null, null);
            CodeNamespace codeNamespace = new CodeNamespace("WebServiceProxy");
            CodeCompileUnit unit = new CodeCompileUnit();
            unit.Namespaces.Add(codeNamespace);
            importer.Import(codeNamespace, unit);
            CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", "System.Xml.dll", "System.Web.Services.dll", "System.Data.dll" });
            parameters.GenerateInMemory = true;
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromDom(parameters, unit);
            if (results.Errors.HasErrors)
                throw new InvalidOperationException(results.Errors[0].ErrorText);
            Type proxy = results.CompiledAssembly.GetTypes().FirstOrDefault(t => typeof(SoapHttpClientProtocol).IsAssignableFrom(t));
            if (proxy == null)
                throw new InvalidOperationException("No SOAP service is described at " + address);
            return proxy;
        }

        /// <summary>
        /// The proxy's methods that call the service.
        /// </summary>
        internal static MethodInfo[] Methods(Type proxy)
        {
            return proxy.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => m.IsDefined(typeof(SoapDocumentMethodAttribute), false) || m.IsDefined(typeof(SoapRpcMethodAttribute), false))
                .ToArray();
        }

        /// <summary>
        /// Calls the method on a new proxy and returns its result as tables: a DataSet as it is, XML read as a DataSet,
        /// else one table named after the method with a row per returned item and a column per field of its type.
        /// </summary>
        internal static DataSet Call(Type proxy, MethodInfo method, object[] values)
        {
            object result;
            using (IDisposable service = (IDisposable)Activator.CreateInstance(proxy))
            {
                try
                {
                    result = method.Invoke(service, values);
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
            }
            if (result is DataSet)
                return (DataSet)result;
            DataSet dataSet = new DataSet();
            if (result is DataTable)
            {
                dataSet.Tables.Add((DataTable)result);
                return dataSet;
            }
            if (result is XmlNode)
            {
                dataSet.ReadXml(new XmlNodeReader((XmlNode)result));
                return dataSet;
            }
            Type type = method.ReturnType.IsArray ? method.ReturnType.GetElementType() : method.ReturnType;
            IEnumerable items = result == null ? new object[0] : method.ReturnType.IsArray ? (IEnumerable)result : new[] { result };
            DataTable table = dataSet.Tables.Add(method.Name);
            if (IsSimple(type))
            {
                table.Columns.Add(method.Name, Nullable.GetUnderlyingType(type) ?? type);
                foreach (object item in items)
                    table.Rows.Add(item ?? DBNull.Value);
                return dataSet;
            }
            MemberInfo[] members = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0)
                .Cast<MemberInfo>().Concat(type.GetFields(BindingFlags.Public | BindingFlags.Instance)).ToArray();
            foreach (MemberInfo member in members)
            {
                Type memberType = member is PropertyInfo ? ((PropertyInfo)member).PropertyType : ((FieldInfo)member).FieldType;
                table.Columns.Add(member.Name, IsSimple(memberType) ? Nullable.GetUnderlyingType(memberType) ?? memberType : typeof(string));
            }
            foreach (object item in items)
            {
                DataRow row = table.NewRow();
                foreach (MemberInfo member in members)
                {
                    object value = item == null ? null : member is PropertyInfo ? ((PropertyInfo)member).GetValue(item, null) : ((FieldInfo)member).GetValue(item);
                    row[member.Name] = value == null ? DBNull.Value : table.Columns[member.Name].DataType == typeof(string) ? value.ToString() : value;
                }
                table.Rows.Add(row);
            }
            return dataSet;
        }

        static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid);
        }

        /// <summary>
        /// GETs the address and reads the reply as tables: a JSON array of objects as one table, a JSON object whose
        /// properties are such arrays as one table each, else an XML document as a DataSet. Null when the reply is none of these.
        /// </summary>
        internal static DataSet ReadRest(string address)
        {
            string reply;
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                reply = client.DownloadString(address).Trim();
            }
            DataSet dataSet = new DataSet();
            try
            {
                if (reply.StartsWith("["))
                    dataSet.Tables.Add(JsonConvert.DeserializeObject<DataTable>(reply));
                else if (reply.StartsWith("{"))
                    dataSet = JsonConvert.DeserializeObject<DataSet>(reply);
                else
                    dataSet.ReadXml(new StringReader(reply));
            }
            catch (Exception ex) when (ex is JsonException || ex is XmlException || ex is DataException || ex is ArgumentException)
            {
                return null;
            }
            return dataSet.Tables.Count > 0 ? dataSet : null;
        }
    }
}
