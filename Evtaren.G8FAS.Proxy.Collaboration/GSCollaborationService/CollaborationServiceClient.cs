namespace Evtaren.G8FAS.Proxy.Collaboration.GSCollaborationService
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Net;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Client for the collaboration service endpoint
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CollaborationServiceClient : ClientBase<ICollaborationService>, ICollaborationService
    {
        public CollaborationServiceClient()
        {
        }

        public CollaborationServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public CollaborationServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CollaborationServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CollaborationServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Client for the named endpoint that impersonates with the given Windows credential when one is set.
        /// </summary>
        public CollaborationServiceClient(string endpointConfigurationName, NetworkCredential credential)
            : base(endpointConfigurationName)
        {
            if (credential != null)
            {
                ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                ClientCredentials.Windows.ClientCredential = credential;
            }
        }

        public System.Data.DataSet GetServicesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetServicesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationServiceTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationServiceTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListServiceTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListServiceTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetServiceTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetServiceTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationServiceGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationServiceGroupsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListServiceGroupsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListServiceGroupsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetServiceGroupsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetServiceGroupsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationSalesMenR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationSalesMenR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListSalesMenR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListSalesMenR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetSalesMenLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetSalesMenLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationStockCodeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationStockCodeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListStockCodeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListStockCodeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetStockCodeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetStockCodeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationSupplierR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationSupplierR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListSupplierR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListSupplierR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetSupplierLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetSupplierLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationSupplierR1V7(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationSupplierR1V7(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string DataManipulationSupplierProductR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationSupplierProductR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListSupplierProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListSupplierProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetSupplierProductLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBesup_ID, string[] stringInfo)
        {
            return Channel.GetSupplierProductLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBesup_ID, stringInfo);
        }

        public System.Data.DataSet GetSupplierProductsDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetSupplierProductsDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationSupplierTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationSupplierTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListSupplierTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListSupplierTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetSupplierTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetSupplierTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationTaxTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationTaxTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListTaxTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListTaxTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetTaxTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetTaxTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationUOMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationUOMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListUOMR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListUOMR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetUOMLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetUOMLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationWareHouseR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationWareHouseR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet GetWareHouseLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetWareHouseLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet ListWareHouseR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListWareHouseR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DataManipulationTaxTypeDetailsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationTaxTypeDetailsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListTaxTypeDetailsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListTaxTypeDetailsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetTaxTypeDetailsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetTaxTypeDetailsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationTaxExchangeRateR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationTaxExchangeRateR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListTaxExchangeRateR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListTaxExchangeRateR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetTaxExchangeRateLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetTaxExchangeRateLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }

        public string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }

        public string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValues, stringExportName, stringInfo);
        }

        public System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.CompomentDefaultStructureR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public System.Data.DataSet CompomentDefaultStructure1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.CompomentDefaultStructure1R1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationBrandsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationBrandsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListBrandsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListBrandsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetBrandsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetBrandsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory1R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory1R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory1LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory1LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory2R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory2R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory2R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory2R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory2LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory2LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory3R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory3R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory3R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory3R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory3LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory3LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory4R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory4R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory4R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory4R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory4LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory4LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory5R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory5R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory5R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory5R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory5LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory5LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory6R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory6R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory6R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory6R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory6LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory6LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory7R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory7R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory7R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory7R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory7LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory7LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory8R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory8R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory8R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory8R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory8LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory8LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory9R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory9R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory9R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory9R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory9LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory9LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory10R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory10R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory10R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory10R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory10LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory10LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory11R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory11R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory11R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory11R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory11LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory11LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCategory12R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCategory12R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCategory12R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCategory12R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCategory12LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCategory12LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationColorR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationColorR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListColorR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListColorR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetColorLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetColorLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationConsigneeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationConsigneeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListConsigneeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListConsigneeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetConsigneeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetConsigneeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCounterSalesAmountsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCounterSalesAmountsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCounterSalesAmountsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCounterSalesAmountsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCounterSalesAmountsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringTransDate, string stringLocID, string[] stringInfo)
        {
            return Channel.GetCounterSalesAmountsLastRecordR1V1(out stringStatus, out stringOutputResult, stringTransDate, stringLocID, stringInfo);
        }

        public string DataManipulationCreditTermsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCreditTermsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCreditTermsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCreditTermsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCreditTermsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCreditTermsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCountryLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCountryLocationR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCountryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCountryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCountryLocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCountryLocationLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCurrencyR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCurrencyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCurrencyR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCurrencyLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCurrencyLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet ListCurrency1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCurrency1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DataManipulationCustomerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCustomerR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCustomerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCustomerLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCustomerLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCustomerConsigneeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCustomerConsigneeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCustomerConsigneeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCustomerConsigneeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCustomerConsigneeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBecus_ID, string stringBeo_ID, string[] stringInfo)
        {
            return Channel.GetCustomerConsigneeLastRecordR1V1(out stringStatus, out stringOutputResult, stringBecus_ID, stringBeo_ID, stringInfo);
        }

        public System.Data.DataSet GetCustomerConsigneeDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetCustomerConsigneeDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationCustomerItemR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCustomerItemR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCustomerItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCustomerItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCustomerItemLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBecus_ID, string[] stringInfo)
        {
            return Channel.GetCustomerItemLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBecus_ID, stringInfo);
        }

        public System.Data.DataSet GetCustomerItemDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetCustomerItemDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationCustomerPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCustomerPriceBooksR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCustomerPriceBooksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCustomerPriceBooksR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCustomerPriceBooksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProjectID, string[] stringInfo)
        {
            return Channel.GetCustomerPriceBooksLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringProjectID, stringInfo);
        }

        public string DataManipulationCustomerTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationCustomerTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCustomerTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCustomerTypesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCustomerTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCustomerTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationDepartmentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationDepartmentR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListDepartmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListDepartmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetDepartmentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetDepartmentLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationExchangeRateR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationExchangeRateR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListExchangeRateR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListExchangeRateR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetExchangeRateLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetExchangeRateLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationItemsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListItemsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetItemsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetItemsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationItemTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationItemTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListItemTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListItemTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetItemTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetItemTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationLocationR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListLocationR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetLocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetLocationLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationLocationCategoryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationLocationCategoryR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListLocationCategoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListLocationCategoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetLocationCategoryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetLocationCategoryLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationLocationTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationLocationTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListLocationTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListLocationTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetLocationTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetLocationTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationPaymentTypesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationPaymentTypesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListPaymentTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListPaymentTypesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetPaymentTypesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetPaymentTypesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet POSProductListR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.POSProductListR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationPriceBooksR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListPriceBooksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListPriceBooksR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetPriceBooksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetPriceBooksLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationProductPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationProductPriceBooksR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListProductPriceBooksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListProductPriceBooksR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetProductPriceBooksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetProductPriceBooksLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationProductRevisionsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationProductRevisionsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListProductRevisionsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListProductRevisionsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetProductRevisionsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBEREV_ID, string[] stringInfo)
        {
            return Channel.GetProductRevisionsLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBEREV_ID, stringInfo);
        }

        public System.Data.DataSet GetProductRevisionsDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetProductRevisionsDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationProductUOMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationProductUOMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListProductUOMR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListProductUOMR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetProductUOMLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBaseUOM_ID, string[] stringInfo)
        {
            return Channel.GetProductUOMLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBaseUOM_ID, stringInfo);
        }

        public System.Data.DataSet GetProductUOMDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetProductUOMDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationProjectsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationProjectsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListProjectsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListProjectsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetProjectsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetProjectsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationReportSetupR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationReportSetupR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListReportSetupR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListReportSetupR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetReportSetupLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetReportSetupLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationRetailItemR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationRetailItemR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListRetailItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListRetailItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetRetailItemLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetRetailItemLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationRevisionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationRevisionR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListRevisionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListRevisionR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetRevisionLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetRevisionLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationServicesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListServicesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListServicesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
    }
}
