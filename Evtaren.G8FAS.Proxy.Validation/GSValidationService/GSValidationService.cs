using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data;
using System.Xml.Schema;
using System.ComponentModel;
using Evtaren.G8FAS.Proxy.Validation.GSValidationService;


namespace Evtaren.G8FAS.Proxy.Validation.GSValidationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer." +
        "Validation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReceiverFaultDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        private bool ContactAdministratorField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool ContactAdministrator {
            get {
                return this.ContactAdministratorField;
            }
            set {
                if ((this.ContactAdministratorField.Equals(value) != true)) {
                    this.ContactAdministratorField = value;
                    this.RaisePropertyChanged("ContactAdministrator");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer." +
        "Validation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SenderFaultDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        private string[] FailedBodyElementsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string[] FailedBodyElements {
            get {
                return this.FailedBodyElementsField;
            }
            set {
                if ((object.ReferenceEquals(this.FailedBodyElementsField, value) != true)) {
                    this.FailedBodyElementsField = value;
                    this.RaisePropertyChanged("FailedBodyElements");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace Evtaren.G8FAS.Proxy.Validation.GSValidationService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ValidationServiceClient : System.ServiceModel.ClientBase<IValidationService>, IValidationService {
        
        public ValidationServiceClient() {
        }
        
        public ValidationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ValidationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ValidationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ValidationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Client for the named endpoint that impersonates with the given Windows credential when one is set.
        /// </summary>
        public ValidationServiceClient(string endpointConfigurationName, System.Net.NetworkCredential credential) : 
                base(endpointConfigurationName) {
            if (credential != null) {
                this.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                this.ClientCredentials.Windows.ClientCredential = credential;
            }
        }
        
        public string ValidateIncomeFlights(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateIncomeFlights(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateOutcomeFlights(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateOutcomeFlights(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateULDTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateULDTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateAirlines(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateAirlines(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateMHSLocation(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo) {
            return base.Channel.ValidateMHSLocation(out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
        }
        
        public string ValidateMHSIntroductionPoint(out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouse, string[] stringInfo) {
            return base.Channel.ValidateMHSIntroductionPoint(out stringStatus, out stringOutputResult, stringID, stringWarehouse, stringInfo);
        }
        
        public string ValidateULDID(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateULDID(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateULDCategory(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateULDCategory(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateULDStatus(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateULDStatus(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateULDAirlines(out string stringStatus, out string[] stringOutputResult, string stringAirline, string stringFlights, string[] stringInfo) {
            return base.Channel.ValidateULDAirlines(out stringStatus, out stringOutputResult, stringAirline, stringFlights, stringInfo);
        }
        
        public string ValidateCurrencies(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateCurrencies(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidatePaymentTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidatePaymentTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateSalesmenR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateSalesmenR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateCountries(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateCountries(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateCustomerTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateCustomerTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateServicePoints(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateServicePoints(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateZones(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateZones(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateZoneTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateZoneTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateDistributionCenters(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateDistributionCenters(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateStockCodes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateStockCodes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateLocations(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateUnit_of_Measurements(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateUnit_of_Measurements(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateSalesLocations(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateSalesLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateSuppliers(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateSuppliers(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateOwners(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateOwners(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateServiceProviders(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateServiceProviders(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateCustomers(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateCustomers(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateTransTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateTransTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateQtyTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateQtyTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidatePackingFormats(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidatePackingFormats(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateSupplierTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateSupplierTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateLocationCategories(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateLocationCategories(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateLocationTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateLocationTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateRevisions(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateRevisions(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateProductTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateProductTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateItems(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateItems(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateServiceProviderTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateServiceProviderTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateCustomerGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateCustomerGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateLocationGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateLocationGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateSupplierGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateSupplierGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateWareHouseGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateWareHouseGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateConsigneeGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateConsigneeGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateProductGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateProductGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateStockOutMethods(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateStockOutMethods(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateTrans_Status(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateTrans_Status(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateDepartments(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateDepartments(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateCountryLocations(out string stringStatus, out string[] stringOutputResult, string stringId, string stringParentId, string[] stringInfo) {
            return base.Channel.ValidateCountryLocations(out stringStatus, out stringOutputResult, stringId, stringParentId, stringInfo);
        }
        
        public string ValidateContracts(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo) {
            return base.Channel.ValidateContracts(out stringStatus, out stringOutputResult, stringId, stringInfo);
        }
        
        public string ValidateServices(out string stringStatus, out string[] stringOutputResult, string stringId, string stringParentId, string[] stringInfo) {
            return base.Channel.ValidateServices(out stringStatus, out stringOutputResult, stringId, stringParentId, stringInfo);
        }
        
        public string ValidateTaxType(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateTaxType(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateTerms(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateTerms(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateBellingMethod(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateBellingMethod(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string RetrieveSLCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, string stringGL_ID, string stringSLID, string[] stringInfo) {
            return base.Channel.RetrieveSLCurrencyR1V1(out stringStatus, out stringOutputResult, stringGL_ID, stringSLID, stringInfo);
        }
        
        public string RetrieveCurrency(out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string[] stringInfo) {
            return base.Channel.RetrieveCurrency(out stringStatus, out stringOutputResult, stringCustomerID, stringInfo);
        }
        
        public string RetrieveExrate(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string[] stringInfo) {
            return base.Channel.RetrieveExrate(out stringStatus, out stringOutputResult, stringCurrencyID, stringInfo);
        }
        
        public string RetrieveExrateR1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDate, string[] stringInfo) {
            return base.Channel.RetrieveExrateR1V1(out stringStatus, out stringOutputResult, stringCurrencyID, stringDate, stringInfo);
        }
        
        public string RetrieveExrateWthIDR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCurrencyID, string stringDate, string[] stringInfo) {
            return base.Channel.RetrieveExrateWthIDR1V1(out stringStatus, out stringOutputResult, stringID, stringCurrencyID, stringDate, stringInfo);
        }
        
        public bool ValidateExrateFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string stringCurrencyID, string[] stringInfo) {
            return base.Channel.ValidateExrateFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringType, stringCurrencyID, stringInfo);
        }

        public string GetPOUnitPriceR1V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringProduct, string[] stringInfo)
        {
            return base.Channel.GetPOUnitPriceR1V1(out stringDatas, out stringStatus, out stringOutputResult, stringSupplier, stringProduct, stringInfo);
        }

        public string RetrieveCurrencyNames(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string[] stringInfo) {
            return base.Channel.RetrieveCurrencyNames(out stringStatus, out stringOutputResult, stringCurrencyID, stringInfo);
        }
        
        public string RetrievePaymentTypesNames(out string stringStatus, out string[] stringOutputResult, string stringPaymentType_ID, string[] stringInfo) {
            return base.Channel.RetrievePaymentTypesNames(out stringStatus, out stringOutputResult, stringPaymentType_ID, stringInfo);
        }
        
        public string RetrieveCountriesNames(out string stringStatus, out string[] stringOutputResult, string stringCountry_ID, string[] stringInfo) {
            return base.Channel.RetrieveCountriesNames(out stringStatus, out stringOutputResult, stringCountry_ID, stringInfo);
        }
        
        public string RetrieveCustomerTypesNames(out string stringStatus, out string[] stringOutputResult, string stringCustomerType_ID, string[] stringInfo) {
            return base.Channel.RetrieveCustomerTypesNames(out stringStatus, out stringOutputResult, stringCustomerType_ID, stringInfo);
        }
        
        public string RetrieveZonesNames(out string stringStatus, out string[] stringOutputResult, string stringZone_ID, string[] stringInfo) {
            return base.Channel.RetrieveZonesNames(out stringStatus, out stringOutputResult, stringZone_ID, stringInfo);
        }
        
        public string RetrieveZoneTypesNames(out string stringStatus, out string[] stringOutputResult, string stringZoneType_ID, string[] stringInfo) {
            return base.Channel.RetrieveZoneTypesNames(out stringStatus, out stringOutputResult, stringZoneType_ID, stringInfo);
        }
        
        public string RetrieveWareHouseNames(out string stringStatus, out string[] stringOutputResult, string stringWareHouse_ID, string[] stringInfo) {
            return base.Channel.RetrieveWareHouseNames(out stringStatus, out stringOutputResult, stringWareHouse_ID, stringInfo);
        }
        
        public string RetrieveCustomers(out string stringStatus, out string[] stringOutputResult, string stringCustomer_ID, string[] stringInfo) {
            return base.Channel.RetrieveCustomers(out stringStatus, out stringOutputResult, stringCustomer_ID, stringInfo);
        }
        
        public string RetrieveStockCodes(out string stringStatus, out string[] stringOutputResult, string stringStockCode_ID, string[] stringInfo) {
            return base.Channel.RetrieveStockCodes(out stringStatus, out stringOutputResult, stringStockCode_ID, stringInfo);
        }
        
        public string RetrieveLocations(out string stringStatus, out string[] stringOutputResult, string stringLocation_ID, string[] stringInfo) {
            return base.Channel.RetrieveLocations(out stringStatus, out stringOutputResult, stringLocation_ID, stringInfo);
        }
        
        public string RetrieveUnit_of_measurement(out string stringStatus, out string[] stringOutputResult, string stringUnitOfMeasurement_ID, string[] stringInfo) {
            return base.Channel.RetrieveUnit_of_measurement(out stringStatus, out stringOutputResult, stringUnitOfMeasurement_ID, stringInfo);
        }
        
        public string RetrieveSalesLocations(out string stringStatus, out string[] stringOutputResult, string stringSalesLoc_ID, string[] stringInfo) {
            return base.Channel.RetrieveSalesLocations(out stringStatus, out stringOutputResult, stringSalesLoc_ID, stringInfo);
        }
        
        public string RetrieveSuppliers(out string stringStatus, out string[] stringOutputResult, string stringSupplier_ID, string[] stringInfo) {
            return base.Channel.RetrieveSuppliers(out stringStatus, out stringOutputResult, stringSupplier_ID, stringInfo);
        }
        
        public string RetrieveConsignees(out string stringStatus, out string[] stringOutputResult, string stringConsignee_ID, string[] stringInfo) {
            return base.Channel.RetrieveConsignees(out stringStatus, out stringOutputResult, stringConsignee_ID, stringInfo);
        }
        
        public string RetrieveServiceProviders(out string stringStatus, out string[] stringOutputResult, string StrigServiceProvider_ID, string[] stringInfo) {
            return base.Channel.RetrieveServiceProviders(out stringStatus, out stringOutputResult, StrigServiceProvider_ID, stringInfo);
        }
        
        public string RetrieveServicePoints(out string stringStatus, out string[] stringOutputResult, string stringServicePoint_ID, string[] stringInfo) {
            return base.Channel.RetrieveServicePoints(out stringStatus, out stringOutputResult, stringServicePoint_ID, stringInfo);
        }
        
        public string RetrievePackingFormats(out string stringStatus, out string[] stringOutputResult, string stringPackingFormat_ID, string[] stringInfo) {
            return base.Channel.RetrievePackingFormats(out stringStatus, out stringOutputResult, stringPackingFormat_ID, stringInfo);
        }
        
        public string RetrieveProducts(out string stringStatus, out string[] stringOutputResult, string stringRetrieveProducts_ID, string[] stringInfo) {
            return base.Channel.RetrieveProducts(out stringStatus, out stringOutputResult, stringRetrieveProducts_ID, stringInfo);
        }
        
        public string RetrieveProductTypes(out string stringStatus, out string[] stringOutputResult, string stringProductType_ID, string[] stringInfo) {
            return base.Channel.RetrieveProductTypes(out stringStatus, out stringOutputResult, stringProductType_ID, stringInfo);
        }
        
        public string RetrieveLoactionCategories(out string stringStatus, out string[] stringOutputResult, string StringLocationCtgy_ID, string[] stringInfo) {
            return base.Channel.RetrieveLoactionCategories(out stringStatus, out stringOutputResult, StringLocationCtgy_ID, stringInfo);
        }
        
        public string RetrieveRevisions(out string stringStatus, out string[] stringOutputResult, string stringRevision_ID, string[] stringInfo) {
            return base.Channel.RetrieveRevisions(out stringStatus, out stringOutputResult, stringRevision_ID, stringInfo);
        }
        
        public string RetrievesupplierTypes(out string stringStatus, out string[] stringOutputResult, string stringSupplierType_ID, string[] stringInfo) {
            return base.Channel.RetrievesupplierTypes(out stringStatus, out stringOutputResult, stringSupplierType_ID, stringInfo);
        }
        
        public System.Data.DataSet ValidateGLCodeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo) {
            return base.Channel.ValidateGLCodeR1V1(out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
        }
        
        public string RetrieveExrateWthIDR1V5(out string[] stringResults, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCurrencyID, string stringDate, string[] stringInfo) {
            return base.Channel.RetrieveExrateWthIDR1V5(out stringResults, out stringStatus, out stringOutputResult, stringID, stringCurrencyID, stringDate, stringInfo);
        }
        
        public string RetrieveExrateR2V1(out string[] stringResults, out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDate, string[] stringInfo) {
            return base.Channel.RetrieveExrateR2V1(out stringResults, out stringStatus, out stringOutputResult, stringCurrencyID, stringDate, stringInfo);
        }
        
        public string RetrieveSingleExrateR1V1(out string[] stringResults, out string stringStatus, out string[] stringOutputResult, string stringFromCurrency, string stringToCurrency, string stringDate, string stringID, string stringTaxCurrency, string[] stringInfo) {
            return base.Channel.RetrieveSingleExrateR1V1(out stringResults, out stringStatus, out stringOutputResult, stringFromCurrency, stringToCurrency, stringDate, stringID, stringTaxCurrency, stringInfo);
        }
    }
}
#pragma warning restore 1591
