namespace MS2_Patch.Properties {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MS2_Patch.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] AudioIsstrtcCat {
            get {
                object obj = ResourceManager.GetObject("AudioIsstrtcCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] AudioIsstrtcInf {
            get {
                object obj = ResourceManager.GetObject("AudioIsstrtcInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] AudioIsstrtcSys {
            get {
                object obj = ResourceManager.GetObject("AudioIsstrtcSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] AudioRealtek_fw_sstBin {
            get {
                object obj = ResourceManager.GetObject("AudioRealtek_fw_sstBin", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] AudioRtii2sacCat {
            get {
                object obj = ResourceManager.GetObject("AudioRtii2sacCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] AudioRtii2sacInf {
            get {
                object obj = ResourceManager.GetObject("AudioRtii2sacInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] AudioRtii2sacSys {
            get {
                object obj = ResourceManager.GetObject("AudioRtii2sacSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Bcm94330fcbga_EVT5Txt {
            get {
                object obj = ResourceManager.GetObject("Bcm94330fcbga_EVT5Txt", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Bcm94330fcbga_McLarenTxt {
            get {
                object obj = ResourceManager.GetObject("Bcm94330fcbga_McLarenTxt", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Bcmdhd63Cat {
            get {
                object obj = ResourceManager.GetObject("Bcmdhd63Cat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Bcmdhd63Sys {
            get {
                object obj = ResourceManager.GetObject("Bcmdhd63Sys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Bcmdhd64Inf {
            get {
                object obj = ResourceManager.GetObject("Bcmdhd64Inf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd1 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd10 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd10", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd11 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd11", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd12 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd12", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd13 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd13", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd14 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd14", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd15 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd15", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd16 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd16", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd17 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd17", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd18 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd18", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd2 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd3 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd4 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd5 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd6 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd6", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd7 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd7", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd8 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd8", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmHcd9 {
            get {
                object obj = ResourceManager.GetObject("BcmHcd9", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Bcmihvsrv64Dll {
            get {
                object obj = ResourceManager.GetObject("Bcmihvsrv64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Bcmihvui64Dll {
            get {
                object obj = ResourceManager.GetObject("Bcmihvui64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmWiFi43241b4rtecdcBin {
            get {
                object obj = ResourceManager.GetObject("BcmWiFi43241b4rtecdcBin", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmWiFi4324b5rtecdcBin {
            get {
                object obj = ResourceManager.GetObject("BcmWiFi4324b5rtecdcBin", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmWiFi4330b2rtecdcBin {
            get {
                object obj = ResourceManager.GetObject("BcmWiFi4330b2rtecdcBin", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BcmWiFi43341b0rtecdcBin {
            get {
                object obj = ResourceManager.GetObject("BcmWiFi43341b0rtecdcBin", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BtwampflSys {
            get {
                object obj = ResourceManager.GetObject("BtwampflSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BtwdiDll {
            get {
                object obj = ResourceManager.GetObject("BtwdiDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BtwRadioSwitchDll {
            get {
                object obj = ResourceManager.GetObject("BtwRadioSwitchDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BtwRSupportServiceExe {
            get {
                object obj = ResourceManager.GetObject("BtwRSupportServiceExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BtwserialbusInf {
            get {
                object obj = ResourceManager.GetObject("BtwserialbusInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] BtwSerialBusSys {
            get {
                object obj = ResourceManager.GetObject("BtwSerialBusSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Btwserialbusx64Cat {
            get {
                object obj = ResourceManager.GetObject("Btwserialbusx64Cat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraCilkrts20_32Dll {
            get {
                object obj = ResourceManager.GetObject("CameraCilkrts20_32Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraCilkrts20_64Dll {
            get {
                object obj = ResourceManager.GetObject("CameraCilkrts20_64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraIacamera64Cat {
            get {
                object obj = ResourceManager.GetObject("CameraIacamera64Cat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraIacamera64Inf {
            get {
                object obj = ResourceManager.GetObject("CameraIacamera64Inf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraIacamera64Sys {
            get {
                object obj = ResourceManager.GetObject("CameraIacamera64Sys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraImx175_13P2BA807Cpf {
            get {
                object obj = ResourceManager.GetObject("CameraImx175_13P2BA807Cpf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraImx175Cat {
            get {
                object obj = ResourceManager.GetObject("CameraImx175Cat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraImx175Inf {
            get {
                object obj = ResourceManager.GetObject("CameraImx175Inf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraImx175Sys {
            get {
                object obj = ResourceManager.GetObject("CameraImx175Sys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraIntelCameraPlugin64Dll {
            get {
                object obj = ResourceManager.GetObject("CameraIntelCameraPlugin64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraIntelCameraPluginDll {
            get {
                object obj = ResourceManager.GetObject("CameraIntelCameraPluginDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraIntelSocYuvCopy64Dll {
            get {
                object obj = ResourceManager.GetObject("CameraIntelSocYuvCopy64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraIntelSocYuvCopyDll {
            get {
                object obj = ResourceManager.GetObject("CameraIntelSocYuvCopyDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraIsp_firmwareBin {
            get {
                object obj = ResourceManager.GetObject("CameraIsp_firmwareBin", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraLibia_cp64Dll {
            get {
                object obj = ResourceManager.GetObject("CameraLibia_cp64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraLibia_cpDll {
            get {
                object obj = ResourceManager.GetObject("CameraLibia_cpDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraLibjpegencoder64Dll {
            get {
                object obj = ResourceManager.GetObject("CameraLibjpegencoder64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraLibjpegencoderDll {
            get {
                object obj = ResourceManager.GetObject("CameraLibjpegencoderDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraMuteBmp {
            get {
                object obj = ResourceManager.GetObject("CameraMuteBmp", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraOV2722_13P2SF206Cpf {
            get {
                object obj = ResourceManager.GetObject("CameraOV2722_13P2SF206Cpf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraOv2722Cat {
            get {
                object obj = ResourceManager.GetObject("CameraOv2722Cat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraOv2722Inf {
            get {
                object obj = ResourceManager.GetObject("CameraOv2722Inf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraOv2722Sys {
            get {
                object obj = ResourceManager.GetObject("CameraOv2722Sys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraPvl64Dll {
            get {
                object obj = ResourceManager.GetObject("CameraPvl64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] CameraPvlDll {
            get {
                object obj = ResourceManager.GetObject("CameraPvlDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Dptf_acpiCat {
            get {
                object obj = ResourceManager.GetObject("Dptf_acpiCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Dptf_acpiInf {
            get {
                object obj = ResourceManager.GetObject("Dptf_acpiInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Dptf_acpiSys {
            get {
                object obj = ResourceManager.GetObject("Dptf_acpiSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Esifdptf_helperExe {
            get {
                object obj = ResourceManager.GetObject("Esifdptf_helperExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfDll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyActDll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyActDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyActive2Dll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyActive2Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyActiveDll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyActiveDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyAdaptivePerformanceDll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyAdaptivePerformanceDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyConfigTdpDll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyConfigTdpDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyCriticalDll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyCriticalDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyPassive2Dll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyPassive2Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyPassiveDll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyPassiveDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyPidDll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyPidDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyPowerBossDll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyPowerBossDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifDptfPolicyVirtualSensorDll {
            get {
                object obj = ResourceManager.GetObject("EsifDptfPolicyVirtualSensorDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifdspDv {
            get {
                object obj = ResourceManager.GetObject("EsifdspDv", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifEsif_lfSys {
            get {
                object obj = ResourceManager.GetObject("EsifEsif_lfSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifEsif_managerCat {
            get {
                object obj = ResourceManager.GetObject("EsifEsif_managerCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifEsif_managerInf {
            get {
                object obj = ResourceManager.GetObject("EsifEsif_managerInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifEsif_ufExe {
            get {
                object obj = ResourceManager.GetObject("EsifEsif_ufExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifEsif_umdf2Dll {
            get {
                object obj = ResourceManager.GetObject("EsifEsif_umdf2Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifMsvcp140Dll {
            get {
                object obj = ResourceManager.GetObject("EsifMsvcp140Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifUpe_nvmeDll {
            get {
                object obj = ResourceManager.GetObject("EsifUpe_nvmeDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifUpe_wifiDll {
            get {
                object obj = ResourceManager.GetObject("EsifUpe_wifiDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifUpe_wwanDll {
            get {
                object obj = ResourceManager.GetObject("EsifUpe_wwanDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] EsifVcruntime140Dll {
            get {
                object obj = ResourceManager.GetObject("EsifVcruntime140Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Ftbusui64Dll {
            get {
                object obj = ResourceManager.GetObject("Ftbusui64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Ftcserco64Dll {
            get {
                object obj = ResourceManager.GetObject("Ftcserco64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Ftd2xx32Dll {
            get {
                object obj = ResourceManager.GetObject("Ftd2xx32Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Ftd2xx64Dll {
            get {
                object obj = ResourceManager.GetObject("Ftd2xx64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Ftdibus64Sys {
            get {
                object obj = ResourceManager.GetObject("Ftdibus64Sys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] FtdiBusCat {
            get {
                object obj = ResourceManager.GetObject("FtdiBusCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] FtdiBusInf {
            get {
                object obj = ResourceManager.GetObject("FtdiBusInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] FtdiPortCat {
            get {
                object obj = ResourceManager.GetObject("FtdiPortCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] FtdiPortInf {
            get {
                object obj = ResourceManager.GetObject("FtdiPortInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Ftlang64Dll {
            get {
                object obj = ResourceManager.GetObject("Ftlang64Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Ftser2k64Sys {
            get {
                object obj = ResourceManager.GetObject("Ftser2k64Sys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Ftserui264Dll {
            get {
                object obj = ResourceManager.GetObject("Ftserui264Dll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiogpioeCat {
            get {
                object obj = ResourceManager.GetObject("IaiogpioeCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiogpioeInf {
            get {
                object obj = ResourceManager.GetObject("IaiogpioeInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiogpioeSys {
            get {
                object obj = ResourceManager.GetObject("IaiogpioeSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiogpiovirtualCat {
            get {
                object obj = ResourceManager.GetObject("IaiogpiovirtualCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiogpiovirtualInf {
            get {
                object obj = ResourceManager.GetObject("IaiogpiovirtualInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiogpiovirtualSys {
            get {
                object obj = ResourceManager.GetObject("IaiogpiovirtualSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Iaioi2ceCat {
            get {
                object obj = ResourceManager.GetObject("Iaioi2ceCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Iaioi2ceInf {
            get {
                object obj = ResourceManager.GetObject("Iaioi2ceInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Iaioi2ceSys {
            get {
                object obj = ResourceManager.GetObject("Iaioi2ceSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiospiCat {
            get {
                object obj = ResourceManager.GetObject("IaiospiCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiospiInf {
            get {
                object obj = ResourceManager.GetObject("IaiospiInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiospiSys {
            get {
                object obj = ResourceManager.GetObject("IaiospiSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiouartCat {
            get {
                object obj = ResourceManager.GetObject("IaiouartCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiouartInf {
            get {
                object obj = ResourceManager.GetObject("IaiouartInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] IaiouartSys {
            get {
                object obj = ResourceManager.GetObject("IaiouartSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] JsCertA {
            get {
                object obj = ResourceManager.GetObject("JsCertA", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] JsCertB {
            get {
                object obj = ResourceManager.GetObject("JsCertB", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] JsCertC {
            get {
                object obj = ResourceManager.GetObject("JsCertC", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Lan7500x64n650fCat {
            get {
                object obj = ResourceManager.GetObject("Lan7500x64n650fCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Lan7500x64n650fSys {
            get {
                object obj = ResourceManager.GetObject("Lan7500x64n650fSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Lan9500x64n650fCat {
            get {
                object obj = ResourceManager.GetObject("Lan9500x64n650fCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Lan9500x64n650fSys {
            get {
                object obj = ResourceManager.GetObject("Lan9500x64n650fSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Lm3554Cat {
            get {
                object obj = ResourceManager.GetObject("Lm3554Cat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Lm3554Inf {
            get {
                object obj = ResourceManager.GetObject("Lm3554Inf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Lm3554Sys {
            get {
                object obj = ResourceManager.GetObject("Lm3554Sys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppDeviceInfoExe {
            get {
                object obj = ResourceManager.GetObject("M2AppDeviceInfoExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppDeviceInfoResDe {
            get {
                object obj = ResourceManager.GetObject("M2AppDeviceInfoResDe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppDeviceInfoResEs {
            get {
                object obj = ResourceManager.GetObject("M2AppDeviceInfoResEs", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppDeviceInfoResFr {
            get {
                object obj = ResourceManager.GetObject("M2AppDeviceInfoResFr", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppDeviceInfoResJa {
            get {
                object obj = ResourceManager.GetObject("M2AppDeviceInfoResJa", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppDeviceInfoResKo {
            get {
                object obj = ResourceManager.GetObject("M2AppDeviceInfoResKo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppDeviceInfoResNl {
            get {
                object obj = ResourceManager.GetObject("M2AppDeviceInfoResNl", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppDeviceInfoResPt {
            get {
                object obj = ResourceManager.GetObject("M2AppDeviceInfoResPt", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppKeypadHelperExe {
            get {
                object obj = ResourceManager.GetObject("M2AppKeypadHelperExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppTouchEnDisDe {
            get {
                object obj = ResourceManager.GetObject("M2AppTouchEnDisDe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppTouchEnDisEs {
            get {
                object obj = ResourceManager.GetObject("M2AppTouchEnDisEs", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppTouchEnDisExe {
            get {
                object obj = ResourceManager.GetObject("M2AppTouchEnDisExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppTouchEnDisFr {
            get {
                object obj = ResourceManager.GetObject("M2AppTouchEnDisFr", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppTouchEnDisJa {
            get {
                object obj = ResourceManager.GetObject("M2AppTouchEnDisJa", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppTouchEnDisKo {
            get {
                object obj = ResourceManager.GetObject("M2AppTouchEnDisKo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppTouchEnDisNl {
            get {
                object obj = ResourceManager.GetObject("M2AppTouchEnDisNl", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppTouchEnDisPt {
            get {
                object obj = ResourceManager.GetObject("M2AppTouchEnDisPt", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2AppTouchSDTExe {
            get {
                object obj = ResourceManager.GetObject("M2AppTouchSDTExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2CplKeypadExe {
            get {
                object obj = ResourceManager.GetObject("M2CplKeypadExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2CplKeypadResDe {
            get {
                object obj = ResourceManager.GetObject("M2CplKeypadResDe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2CplKeypadResEs {
            get {
                object obj = ResourceManager.GetObject("M2CplKeypadResEs", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2CplKeypadResFr {
            get {
                object obj = ResourceManager.GetObject("M2CplKeypadResFr", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2CplKeypadResJa {
            get {
                object obj = ResourceManager.GetObject("M2CplKeypadResJa", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2CplKeypadResKo {
            get {
                object obj = ResourceManager.GetObject("M2CplKeypadResKo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2CplKeypadResNl {
            get {
                object obj = ResourceManager.GetObject("M2CplKeypadResNl", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2CplKeypadResPt {
            get {
                object obj = ResourceManager.GetObject("M2CplKeypadResPt", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DllInfoDll_s32 {
            get {
                object obj = ResourceManager.GetObject("M2DllInfoDll_s32", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DllInfoDll_s64 {
            get {
                object obj = ResourceManager.GetObject("M2DllInfoDll_s64", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DllTouchEnDisDll {
            get {
                object obj = ResourceManager.GetObject("M2DllTouchEnDisDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvBatteryHealthCat {
            get {
                object obj = ResourceManager.GetObject("M2DrvBatteryHealthCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvBatteryHealthInf {
            get {
                object obj = ResourceManager.GetObject("M2DrvBatteryHealthInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvBatteryHealthSys {
            get {
                object obj = ResourceManager.GetObject("M2DrvBatteryHealthSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvExpansionCat {
            get {
                object obj = ResourceManager.GetObject("M2DrvExpansionCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvExpansionDll {
            get {
                object obj = ResourceManager.GetObject("M2DrvExpansionDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvExpansionInf {
            get {
                object obj = ResourceManager.GetObject("M2DrvExpansionInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvInfoCat {
            get {
                object obj = ResourceManager.GetObject("M2DrvInfoCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvInfoInf {
            get {
                object obj = ResourceManager.GetObject("M2DrvInfoInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvInfoSys {
            get {
                object obj = ResourceManager.GetObject("M2DrvInfoSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvKeypadCat {
            get {
                object obj = ResourceManager.GetObject("M2DrvKeypadCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvKeypadInf {
            get {
                object obj = ResourceManager.GetObject("M2DrvKeypadInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvKeypadSys {
            get {
                object obj = ResourceManager.GetObject("M2DrvKeypadSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvLedCat {
            get {
                object obj = ResourceManager.GetObject("M2DrvLedCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvLedDll {
            get {
                object obj = ResourceManager.GetObject("M2DrvLedDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2DrvLedInf {
            get {
                object obj = ResourceManager.GetObject("M2DrvLedInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2GetDeviceInfoExe {
            get {
                object obj = ResourceManager.GetObject("M2GetDeviceInfoExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2ResourcesDll {
            get {
                object obj = ResourceManager.GetObject("M2ResourcesDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2SvcExe {
            get {
                object obj = ResourceManager.GetObject("M2SvcExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Fin_00_023 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Fin_00_023", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Fin_01_004 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Fin_01_004", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Fin_02_004 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Fin_02_004", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Fst_00_026 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Fst_00_026", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Fst_01_004 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Fst_01_004", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Fst_02_004 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Fst_02_004", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Glv_00_002 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Glv_00_002", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Glv_01_002 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Glv_01_002", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Glv_02_002 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Glv_02_002", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Sty_00_024 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Sty_00_024", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Sty_01_004 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Sty_01_004", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Sty_02_004 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Sty_02_004", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Wet_00_029 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Wet_00_029", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Wet_01_005 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Wet_01_005", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M2tp_Wet_02_005 {
            get {
                object obj = ResourceManager.GetObject("M2tp_Wet_02_005", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Fin_03_013 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Fin_03_013", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Fin_04_013 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Fin_04_013", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Fin_05_012 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Fin_05_012", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Fst_03_015 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Fst_03_015", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Fst_04_016 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Fst_04_016", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Fst_05_015 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Fst_05_015", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Glv_03_012 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Glv_03_012", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Glv_04_014 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Glv_04_014", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Glv_05_012 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Glv_05_012", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Sty_03_012 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Sty_03_012", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Sty_04_015 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Sty_04_015", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Sty_05_013 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Sty_05_013", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Wet_03_014 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Wet_03_014", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Wet_04_014 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Wet_04_014", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] M3tp_Wet_05_016 {
            get {
                object obj = ResourceManager.GetObject("M3tp_Wet_05_016", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] MbiCat {
            get {
                object obj = ResourceManager.GetObject("MbiCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] MbiInf {
            get {
                object obj = ResourceManager.GetObject("MbiInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] MbiSys {
            get {
                object obj = ResourceManager.GetObject("MbiSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] MxtUpdater {
            get {
                object obj = ResourceManager.GetObject("MxtUpdater", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Net7500x64n650fInf {
            get {
                object obj = ResourceManager.GetObject("Net7500x64n650fInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Net9500x64n650fInf {
            get {
                object obj = ResourceManager.GetObject("Net9500x64n650fInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] PmicCat {
            get {
                object obj = ResourceManager.GetObject("PmicCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] PmicInf {
            get {
                object obj = ResourceManager.GetObject("PmicInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] PmicSys {
            get {
                object obj = ResourceManager.GetObject("PmicSys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] RawHideDll {
            get {
                object obj = ResourceManager.GetObject("RawHideDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Rtkigen {
            get {
                object obj = ResourceManager.GetObject("Rtkigen", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.String.
        /// </summary>
        internal static string Strings_de {
            get {
                return ResourceManager.GetString("Strings_de", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.String.
        /// </summary>
        internal static string Strings_en {
            get {
                return ResourceManager.GetString("Strings_en", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.String.
        /// </summary>
        internal static string Strings_es {
            get {
                return ResourceManager.GetString("Strings_es", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.String.
        /// </summary>
        internal static string Strings_fr {
            get {
                return ResourceManager.GetString("Strings_fr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.String.
        /// </summary>
        internal static string Strings_ja {
            get {
                return ResourceManager.GetString("Strings_ja", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.String.
        /// </summary>
        internal static string Strings_ko {
            get {
                return ResourceManager.GetString("Strings_ko", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.String.
        /// </summary>
        internal static string Strings_nl {
            get {
                return ResourceManager.GetString("Strings_nl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.String.
        /// </summary>
        internal static string Strings_pt {
            get {
                return ResourceManager.GetString("Strings_pt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] T77H36004_WB_nvram_20120731Txt {
            get {
                object obj = ResourceManager.GetObject("T77H36004_WB_nvram_20120731Txt", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] TouchscreenProfilesExe {
            get {
                object obj = ResourceManager.GetObject("TouchscreenProfilesExe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] TouchscreenProfilesResDe {
            get {
                object obj = ResourceManager.GetObject("TouchscreenProfilesResDe", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] TouchscreenProfilesResEs {
            get {
                object obj = ResourceManager.GetObject("TouchscreenProfilesResEs", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] TouchscreenProfilesResFr {
            get {
                object obj = ResourceManager.GetObject("TouchscreenProfilesResFr", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] TouchscreenProfilesResJa {
            get {
                object obj = ResourceManager.GetObject("TouchscreenProfilesResJa", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] TouchscreenProfilesResKo {
            get {
                object obj = ResourceManager.GetObject("TouchscreenProfilesResKo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] TouchscreenProfilesResNl {
            get {
                object obj = ResourceManager.GetObject("TouchscreenProfilesResNl", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] TouchscreenProfilesResPt {
            get {
                object obj = ResourceManager.GetObject("TouchscreenProfilesResPt", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] TxeiCat {
            get {
                object obj = ResourceManager.GetObject("TxeiCat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] TxeiInf {
            get {
                object obj = ResourceManager.GetObject("TxeiInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] Txeix64Sys {
            get {
                object obj = ResourceManager.GetObject("Txeix64Sys", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] ValleyView2Cat {
            get {
                object obj = ResourceManager.GetObject("ValleyView2Cat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Byte[].
        /// </summary>
        internal static byte[] ValleyView2SystemInf {
            get {
                object obj = ResourceManager.GetObject("ValleyView2SystemInf", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
