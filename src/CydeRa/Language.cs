/*
 * Turns fixed label keys into on-screen text for one of two language codes, TR or EN. The code is
 * kept in a single settable field. setLanguage stores the code, and each later call to
 * getTextByLanguage reads it back through getLanguage to choose a branch. It then walks a chain of
 * exact, case-sensitive string comparisons until one matches the key. A match yields that label as
 * an object, an unknown key under a known code yields null, and any other code yields one fixed
 * fallback message for every key, including the null held before setLanguage is first called.
 */
using Microsoft.VisualBasic.CompilerServices;

namespace CydeRa
{
    /// <summary>
    /// Holds one mutable language code per instance, and the translation depends on it. Two
    /// instances can be set to different codes and answer the same key differently. Changing the
    /// code on a shared instance changes what every later lookup on it returns. No lookup result is
    /// cached, so the change takes effect on the very next call. Nothing here re-reads or refreshes
    /// labels that were already shown.
    /// </summary>
    public class Language
    {
        /// <summary>
        /// Starts as null because the constructor never assigns it. While it stays null, the
        /// comparisons against TR and EN both fail, so getTextByLanguage returns its fallback
        /// message for every key. Only setLanguage writes this field, and only getLanguage reads
        /// it.
        /// </summary>
        private string language;

        /// <summary>
        /// Leaves language at null. A fresh instance therefore gives the fallback message for any
        /// key until setLanguage is called with exactly TR or EN. Code that builds an instance and
        /// asks for text right away will see that fallback on every label.
        /// </summary>
        public Language()
        {
        }

        /// <summary>
        /// Stores the value exactly as given, with no trimming, case folding or check against the
        /// two known codes. For example, setLanguage("tr") or setLanguage("TR ") is accepted here.
        /// Every later lookup on this instance then fails both comparisons and returns the fallback
        /// message. Passing null puts the instance back into its initial state.
        /// </summary>
        public void setLanguage(string value)
        {
            // Overwrites any earlier code. The most recent call wins, and nothing keeps the
            // previous value.
            language = value;
        }

        /// <summary>
        /// Returns the stored code unchanged, including null before any setLanguage call.
        /// getTextByLanguage calls this method rather than reading the field directly, and it may
        /// call it twice per lookup: once for the TR test and, if that fails, once for the EN test.
        /// </summary>
        public string getLanguage()
        {
            // Hands back the same string reference that setLanguage stored.
            return language;
        }

        /// <summary>
        /// Maps a label key to display text for the current language. The result is typed as
        /// object, so callers must cast it or call ToString before using it as a string, and must
        /// handle null for unknown keys. Keys must match character for character. For example, with
        /// EN set, getTextByLanguage("AKM") returns ACC, but getTextByLanguage("Akm") matches
        /// nothing and returns null. Key spelling is not uniform, as with readAkmsetting beside
        /// writeAkmSetting or ZoneSettings beside zones, so each key must be copied exactly as
        /// written in the branches.
        /// </summary>
        public object getTextByLanguage(string text)
        {
            // default for object is null, and no branch resets it except on a match. So under TR
            // or EN, a key that no comparison accepts leaves result null, and that null is
            // returned. A null or empty key also ends up here, because no branch compares against
            // an empty key.
            object result = default;
            // Operators.CompareString with false as the third argument does a binary, ordinal
            // comparison, which is case-sensitive and culture-independent. It returns 0 only when
            // both strings are equal, and it treats a null string as empty. For example, a stored
            // code of tr returns nonzero here and again in the EN test, so control reaches the
            // final else. TR is tested first, but the two codes are distinct, so the order of the
            // tests never changes which branch runs.
            if (Operators.CompareString(getLanguage(), "TR", false) == 0)
            {
                // Each test is a whole-string match, so a short key never captures a longer one.
                // For example, zone does not match zone1 or zone2, and those three keys can each
                // have their own entry. Lookup is linear: a key near the end, such as selectfile,
                // is reached only after every earlier comparison has failed. Several different
                // keys return the same text, such as zone, zone2 and partitionB. Some values
                // contain carriage-return and line-feed pairs so that a label can span two lines.
                // The value for numberOfTheSensor contains a bare carriage return instead.
                if (Operators.CompareString(text, "networkInfo", false) == 0)
                    result = "Wifi Ağ Bilgisi";
                else if (Operators.CompareString(text, "settings", false) == 0)
                    result = "Ayarlar";
                else if (Operators.CompareString(text, "passSettings", false) == 0)
                    result = "Şifre Ayarı";
                else if (Operators.CompareString(text, "systemSettings", false) == 0)
                    result = "Sistem Ayarları";
                else if (Operators.CompareString(text, "ZoneSettings", false) == 0)
                    result = "Zone Ayarları";
                else if (Operators.CompareString(text, "ProgramSettings", false) == 0)
                    result = "Program Ayarları";
                else if (Operators.CompareString(text, "PhoneNumber", false) == 0)
                    result = "Telefon Numaraları";
                else if (Operators.CompareString(text, "SmsSettings", false) == 0)
                    result = "SMS Numaraları";
                else if (Operators.CompareString(text, "AKMSettings", false) == 0)
                    result = "AKM Ayarları";
                else if (Operators.CompareString(text, "ActionLog", false) == 0)
                    result = "Olay Kaydı";
                else if (Operators.CompareString(text, "moduleList", false) == 0)
                    result = "Modül Listesi";
                else if (Operators.CompareString(text, "wifiNetworkInfo", false) == 0)
                    result = "Wifi Ağ Bilgisi";
                else if (Operators.CompareString(text, "wifiName", false) == 0)
                    result = "Wifi Ağ Adı";
                else if (Operators.CompareString(text, "wifiPassword", false) == 0)
                    result = "Wifi Şifre";
                else if (Operators.CompareString(text, "wifiSettingsRead", false) == 0)
                    result = "Wifi Ayar Oku";
                else if (Operators.CompareString(text, "wifiSettingsWrite", false) == 0)
                    result = "Wifi Ayar Yaz";
                else if (Operators.CompareString(text, "wifiScan", false) == 0)
                    result = "Wifi Tara";
                else if (Operators.CompareString(text, "ipPortInfo", false) == 0)
                    result = "IP Port Bilgisi";
                else if (Operators.CompareString(text, "serverIp", false) == 0)
                    result = "Sunucu IP";
                else if (Operators.CompareString(text, "serverPort", false) == 0)
                    result = "Sunucu Port";
                else if (Operators.CompareString(text, "settingsRead", false) == 0)
                    result = "Ip Ayar Oku";
                else if (Operators.CompareString(text, "settingsWrite", false) == 0)
                    result = "Ip Ayar Yaz";
                else if (Operators.CompareString(text, "updateBox", false) == 0)
                    result = "Yazılım Güncelleme";
                else if (Operators.CompareString(text, "updateButton", false) == 0)
                    result = "Yazılım Güncelle";
                else if (Operators.CompareString(text, "currentVersion", false) == 0)
                    result = "Güncel Versiyon";
                else if (Operators.CompareString(text, "deviceVersion", false) == 0)
                    result = "Cihaz Versiyon";
                else if (Operators.CompareString(text, "serialPortConnection", false) == 0)
                    result = "Seri Port Bağlantısı";
                else if (Operators.CompareString(text, "connect", false) == 0)
                    result = "Bağlan";
                else if (Operators.CompareString(text, "ipConnection", false) == 0)
                    result = "Ip Bağlantısı";
                else if (Operators.CompareString(text, "ipConnect", false) == 0)
                    result = "Bağlan";
                else if (Operators.CompareString(text, "Disconnect", false) == 0)
                    result = "Kapat";
                else if (Operators.CompareString(text, "Search", false) == 0)
                    result = "Ara";
                else if (Operators.CompareString(text, "server", false) == 0)
                    result = "SUNUCU";
                else if (Operators.CompareString(text, "AKM", false) == 0)
                    result = "AKM";
                else if (Operators.CompareString(text, "GSMCall", false) == 0)
                    result = "GSM ARAMA";
                else if (Operators.CompareString(text, "PSTN", false) == 0)
                    result = "TEL. HATTI";
                else if (Operators.CompareString(text, "call", false) == 0)
                    result = "ARAMA";
                else if (Operators.CompareString(text, "moduleSettings", false) == 0)
                    result = "Modül Ayarları";
                else if (Operators.CompareString(text, "noCentral", false) == 0)
                    result = "Santral Bağlantısı Yok....";
                else if (Operators.CompareString(text, "stateTracert", false) == 0)
                    result = "Durum İzleme Kanalı";
                else if (Operators.CompareString(text, "stateIndicator", false) == 0)
                    result = "Durum Göstergeleri";
                else if (Operators.CompareString(text, "stateUpdate", false) == 0)
                    result = "Güncelle";
                else if (Operators.CompareString(text, "userPass", false) == 0)
                    result = "KULLANICI ŞİFRELERİ";
                else if (Operators.CompareString(text, "pass", false) == 0)
                    result = "ŞİFRE";
                else if (Operators.CompareString(text, "zones", false) == 0)
                    result = "BÖLGELER";
                else if (Operators.CompareString(text, "zone", false) == 0)
                    result = "BÖLGE";
                else if (Operators.CompareString(text, "panicPass", false) == 0)
                    result = "PANİK ŞİFRE";
                else if (Operators.CompareString(text, "silentPass", false) == 0)
                    result = "SESSİZ ŞİFRE";
                else if (Operators.CompareString(text, "readPass", false) == 0)
                    result = "Şifreleri Oku";
                else if (Operators.CompareString(text, "writePass", false) == 0)
                    result = "Şifreleri Yaz";
                else if (Operators.CompareString(text, "remotePass", false) == 0)
                    result = "PC/UZAK ŞİFRE";
                else if (Operators.CompareString(text, "inputTime", false) == 0)
                    result = "GİRİŞ SÜRESİ";
                else if (Operators.CompareString(text, "inputTime2", false) == 0)
                    result = "GİRİŞ \r\nSÜRESİ";
                else if (Operators.CompareString(text, "outputTime", false) == 0)
                    result = "ÇIKIŞ SÜRESİ";
                else if (Operators.CompareString(text, "sirenTimeSetting", false) == 0)
                    result = "SİREN ÇALMA \r\nSÜRESİ";
                else if (Operators.CompareString(text, "callRepeat", false) == 0)
                    result = "ARAMA TEKRAR \r\nSAYISI";
                else if (Operators.CompareString(text, "alarmRepeat", false) == 0)
                    result = "ALARM TEKRAR \r\nSAYISI";
                else if (Operators.CompareString(text, "lineCallLimit", false) == 0)
                    result = "TELEFON \r\nÇALMA SINIRI";
                else if (Operators.CompareString(text, "lineSelection", false) == 0)
                    result = "TELEFON ARAMA \r\nHAT SEÇİMİ";
                else if (Operators.CompareString(text, "modeSelection", false) == 0)
                    result = "MOD SEÇİMİ";
                else if (Operators.CompareString(text, "notifSettings", false) == 0)
                    result = "SMS BİLDİRİM \r\nAYARLARI";
                else if (Operators.CompareString(text, "passSetupSettings", false) == 0)
                    result = "ŞİFRESİZ KURULUM\r\n AYARLARI";
                else if (Operators.CompareString(text, "fireZoneSettings", false) == 0)
                    result = "YANGIN \r\nZONU AYARLARI";
                else if (Operators.CompareString(text, "voiceFeedbackSettings", false) == 0)
                    result = "SESLİ GERİ \r\nBİLDİRİM AYARI";
                else if (Operators.CompareString(text, "buzzerSettings", false) == 0)
                    result = "SANTRAL \r\nBUZZER AYARI";
                else if (Operators.CompareString(text, "sirenCheckSettings", false) == 0)
                    result = "SIREN HATA \r\nKONTROL AYARI";
                else if (Operators.CompareString(text, "relay", false) == 0)
                    result = "RÖLE";
                else if (Operators.CompareString(text, "controlSettings", false) == 0)
                    result = "KONTROL AYARI";
                else if (Operators.CompareString(text, "systemSettingsRead", false) == 0)
                    result = "Sistem Ayarları Oku";
                else if (Operators.CompareString(text, "systemSettingsWrite", false) == 0)
                    result = "Sistem Ayarları Yaz";
                else if (Operators.CompareString(text, "second", false) == 0)
                    result = "Saniye";
                else if (Operators.CompareString(text, "minute", false) == 0)
                    result = "Dakika";
                else if (Operators.CompareString(text, "partitionActive", false) == 0)
                    result = "Bölge Aktifleştirme";
                else if (Operators.CompareString(text, "readPartitionSettings", false) == 0)
                    result = "Bölge Ayarları Oku";
                else if (Operators.CompareString(text, "writePartitionSetting", false) == 0)
                    result = "Bölge Ayarları Yaz";
                else if (Operators.CompareString(text, "partition", false) == 0)
                    result = "Bölge";
                else if (Operators.CompareString(text, "dateInformation", false) == 0)
                    result = "Tarih Saat Bilgisi";
                else if (Operators.CompareString(text, "date", false) == 0)
                    result = "Tarih";
                else if (Operators.CompareString(text, "hour", false) == 0)
                    result = "Saat";
                else if (Operators.CompareString(text, "currentDate", false) == 0)
                    result = "Güncel Tarih";
                else if (Operators.CompareString(text, "readDateTime", false) == 0)
                    result = "Tarih Saat Oku";
                else if (Operators.CompareString(text, "writeDateTime", false) == 0)
                    result = "Tarih Saat Yaz";
                else if (Operators.CompareString(text, "resetDevice", false) == 0)
                    result = "Cihaz Resetleme";
                else if (Operators.CompareString(text, "resetModeSelection", false) == 0)
                    result = "Reset modu seçimi";
                else if (Operators.CompareString(text, "deviceSerialNumber", false) == 0)
                    result = "Cihaz Seri No";
                else if (Operators.CompareString(text, "readSerialNumber", false) == 0)
                    result = "Seri No Oku";
                else if (Operators.CompareString(text, "writeSerialNumber", false) == 0)
                    result = "Seri No Yaz";
                else if (Operators.CompareString(text, "zone1", false) == 0)
                    result = "ZON";
                else if (Operators.CompareString(text, "zoneType", false) == 0)
                    result = "ZON TİPİ";
                else if (Operators.CompareString(text, "zonConnectionType", false) == 0)
                    result = "ZON BAĞLANTI TİPİ";
                else if (Operators.CompareString(text, "zone2", false) == 0)
                    result = "BÖLGE";
                else if (Operators.CompareString(text, "zoneName", false) == 0)
                    result = "ZON ADI";
                else if (Operators.CompareString(text, "zoneReadSetting", false) == 0)
                    result = "Zon Ayar Oku";
                else if (Operators.CompareString(text, "zoneWriteSetting", false) == 0)
                    result = "Zon Ayar Yaz";
                else if (Operators.CompareString(text, "partitionB", false) == 0)
                    result = "BÖLGE";
                else if (Operators.CompareString(text, "programB", false) == 0)
                    result = "PROGRAMLARI";
                else if (Operators.CompareString(text, "weekdays", false) == 0)
                    result = "HAFTA İÇİ";
                else if (Operators.CompareString(text, "saturday", false) == 0)
                    result = "CUMARTESİ";
                else if (Operators.CompareString(text, "sunday", false) == 0)
                    result = "PAZAR";
                else if (Operators.CompareString(text, "startTime", false) == 0)
                    result = "BAŞLANGIÇ SAATİ";
                else if (Operators.CompareString(text, "endTime", false) == 0)
                    result = "BİTİŞ SAATİ";
                else if (Operators.CompareString(text, "readProgram", false) == 0)
                    result = "Program Ayar Oku";
                else if (Operators.CompareString(text, "writeProgram", false) == 0)
                    result = "Program Ayar Yaz";
                else if (Operators.CompareString(text, "telNumberB", false) == 0)
                    result = "TELEFON NUMARALI";
                else if (Operators.CompareString(text, "phoneB", false) == 0)
                    result = "TELEFON";
                else if (Operators.CompareString(text, "readPhoneNo", false) == 0)
                    result = "Telefon Numaraları Oku";
                else if (Operators.CompareString(text, "writePhoneNo", false) == 0)
                    result = "Telefon Numaraları Yaz";
                else if (Operators.CompareString(text, "ph", false) == 0)
                    result = "TEL";
                else if (Operators.CompareString(text, "smsNoRead", false) == 0)
                    result = "SMS Numaraları Oku";
                else if (Operators.CompareString(text, "smsNoWrite", false) == 0)
                    result = "SMS Numaraları Yaz";
                else if (Operators.CompareString(text, "readAkmsetting", false) == 0)
                    result = "Akm Ayarları Oku";
                else if (Operators.CompareString(text, "writeAkmSetting", false) == 0)
                    result = "Akm Ayarları Yaz";
                else if (Operators.CompareString(text, "akm1Settings", false) == 0)
                    result = "AKM 1 AYARLARI";
                else if (Operators.CompareString(text, "akm2Settings", false) == 0)
                    result = "AKM 2 AYARLARI";
                else if (Operators.CompareString(text, "connectionIp", false) == 0)
                    result = "BAĞLANTI IP";
                else if (Operators.CompareString(text, "connectionPort", false) == 0)
                    result = "BAĞLANTI PORT";
                else if (Operators.CompareString(text, "pingTime", false) == 0)
                    result = "PING SÜRESİ";
                else if (Operators.CompareString(text, "accountNumber", false) == 0)
                    result = "HESAP NUMARASI";
                else if (Operators.CompareString(text, "phoneNumberB", false) == 0)
                    result = "TELEFON NO";
                else if (Operators.CompareString(text, "readLog", false) == 0)
                    result = "Olay Kaydı Oku";
                else if (Operators.CompareString(text, "clearLog", false) == 0)
                    result = "Olay Kaydı Temizle";
                else if (Operators.CompareString(text, "saveLog", false) == 0)
                    result = "Olay Kaydı Kaydet";
                else if (Operators.CompareString(text, "readModule", false) == 0)
                    result = "Modül Oku";
                else if (Operators.CompareString(text, "addModule", false) == 0)
                    result = "Modül Ekle";
                else if (Operators.CompareString(text, "deleteModule", false) == 0)
                    result = "Modül Sil";
                else if (Operators.CompareString(text, "RFOptimization", false) == 0)
                    result = "RF Optimizasyon";
                else if (Operators.CompareString(text, "addSensor", false) == 0)
                    result = "Sensör Ekleme";
                else if (Operators.CompareString(text, "numberOfTheSensor", false) == 0)
                    result = "Sensörün Ekleneceği\r     Zon Numarası";
                else if (Operators.CompareString(text, "listen", false) == 0)
                    result = "Dinle";
                else if (Operators.CompareString(text, "RFModule", false) == 0)
                    result = "RF Modül";
                else if (Operators.CompareString(text, "staticIP", false) == 0)
                    result = "STATİK IP";
                else if (Operators.CompareString(text, "santralBaglantiYok", false) == 0)
                    result = "Santral Bağlantısı Yok";
                else if (Operators.CompareString(text, "santralBaglantiVar", false) == 0)
                    result = "Santral Bağlantısı Var";
                else if (Operators.CompareString(text, "language", false) == 0)
                    result = "Dil Seçimi";
                else if (Operators.CompareString(text, "selectfile", false) == 0)
                    result = "Yazılım Dosyasını Seçin";
            }
            else if (Operators.CompareString(getLanguage(), "EN", false) == 0)
            {
                // Reached only when the stored code is exactly EN. The keys here are meant to
                // mirror the TR branch. A key added to only one branch returns null under the
                // other language rather than the fallback message, because the fallback applies
                // only to unknown codes. Worked example: with EN set, the AKM key gives ACC and
                // PSTN gives TEL. LINE. With TR set, the same keys give AKM and TEL. HATTI. As in
                // the TR branch, some values embed line breaks, and different keys such as
                // wifiSettingsRead and settingsRead can share a label.
                if (Operators.CompareString(text, "networkInfo", false) == 0)
                    result = "Wifi Network Information";
                else if (Operators.CompareString(text, "settings", false) == 0)
                    result = "Settings";
                else if (Operators.CompareString(text, "passSettings", false) == 0)
                    result = "Password Settings";
                else if (Operators.CompareString(text, "systemSettings", false) == 0)
                    result = "System Settings";
                else if (Operators.CompareString(text, "ZoneSettings", false) == 0)
                    result = "Zone Settings";
                else if (Operators.CompareString(text, "ProgramSettings", false) == 0)
                    result = "Program Settings";
                else if (Operators.CompareString(text, "PhoneNumber", false) == 0)
                    result = "Phone Number";
                else if (Operators.CompareString(text, "SmsSettings", false) == 0)
                    result = "SMS Number";
                else if (Operators.CompareString(text, "AKMSettings", false) == 0)
                    result = "ACC Settings";
                else if (Operators.CompareString(text, "ActionLog", false) == 0)
                    result = "Event Log";
                else if (Operators.CompareString(text, "moduleList", false) == 0)
                    result = "Module List";
                else if (Operators.CompareString(text, "wifiNetworkInfo", false) == 0)
                    result = "Wifi Network Info";
                else if (Operators.CompareString(text, "wifiName", false) == 0)
                    result = "Wifi Name";
                else if (Operators.CompareString(text, "wifiPassword", false) == 0)
                    result = "Wifi Password";
                else if (Operators.CompareString(text, "wifiSettingsRead", false) == 0)
                    result = "Settings Read";
                else if (Operators.CompareString(text, "wifiSettingsWrite", false) == 0)
                    result = "Settings Write";
                else if (Operators.CompareString(text, "wifiScan", false) == 0)
                    result = "Scan Wifi";
                else if (Operators.CompareString(text, "ipPortInfo", false) == 0)
                    result = "IP Port Info";
                else if (Operators.CompareString(text, "serverIp", false) == 0)
                    result = "Server IP";
                else if (Operators.CompareString(text, "serverPort", false) == 0)
                    result = "Server Port";
                else if (Operators.CompareString(text, "settingsRead", false) == 0)
                    result = "Settings Read";
                else if (Operators.CompareString(text, "settingsWrite", false) == 0)
                    result = "Settings Write";
                else if (Operators.CompareString(text, "updateBox", false) == 0)
                    result = "Software Update";
                else if (Operators.CompareString(text, "updateButton", false) == 0)
                    result = "Software Update";
                else if (Operators.CompareString(text, "currentVersion", false) == 0)
                    result = "Current Version";
                else if (Operators.CompareString(text, "deviceVersion", false) == 0)
                    result = "Device Version";
                else if (Operators.CompareString(text, "serialPortConnection", false) == 0)
                    result = "Serial Port Connection";
                else if (Operators.CompareString(text, "connect", false) == 0)
                    result = "Connect";
                else if (Operators.CompareString(text, "ipConnection", false) == 0)
                    result = "Ip Connection";
                else if (Operators.CompareString(text, "ipConnect", false) == 0)
                    result = "Connect";
                else if (Operators.CompareString(text, "Disconnect", false) == 0)
                    result = "Close";
                else if (Operators.CompareString(text, "Search", false) == 0)
                    result = "Search";
                else if (Operators.CompareString(text, "server", false) == 0)
                    result = "SERVER";
                else if (Operators.CompareString(text, "AKM", false) == 0)
                    result = "ACC";
                else if (Operators.CompareString(text, "GSMCall", false) == 0)
                    result = "GSM CALL";
                else if (Operators.CompareString(text, "PSTN", false) == 0)
                    result = "TEL. LINE";
                else if (Operators.CompareString(text, "call", false) == 0)
                    result = "CALL";
                else if (Operators.CompareString(text, "moduleSettings", false) == 0)
                    result = "Module Settings";
                else if (Operators.CompareString(text, "noCentral", false) == 0)
                    result = "No Panel Connection....";
                else if (Operators.CompareString(text, "stateTracert", false) == 0)
                    result = "Debug Channel";
                else if (Operators.CompareString(text, "stateIndicator", false) == 0)
                    result = "Status Indicators";
                else if (Operators.CompareString(text, "stateUpdate", false) == 0)
                    result = "Update";
                else if (Operators.CompareString(text, "userPass", false) == 0)
                    result = "USER PASSWORDS";
                else if (Operators.CompareString(text, "pass", false) == 0)
                    result = "Password";
                else if (Operators.CompareString(text, "zones", false) == 0)
                    result = "ZONES";
                else if (Operators.CompareString(text, "zone", false) == 0)
                    result = "ZONE";
                else if (Operators.CompareString(text, "panicPass", false) == 0)
                    result = "PANIC PASSWORD";
                else if (Operators.CompareString(text, "silentPass", false) == 0)
                    result = "SILENT PASSWORD";
                else if (Operators.CompareString(text, "readPass", false) == 0)
                    result = "Read Passwords";
                else if (Operators.CompareString(text, "writePass", false) == 0)
                    result = "Write Passwords";
                else if (Operators.CompareString(text, "remotePass", false) == 0)
                    result = "PC/REMOTE PASS";
                else if (Operators.CompareString(text, "inputTime", false) == 0)
                    result = "INPUT TIME";
                else if (Operators.CompareString(text, "inputTime2", false) == 0)
                    result = "ENTRY \r\nSPAN";
                else if (Operators.CompareString(text, "outputTime", false) == 0)
                    result = "EXIT SPAN";
                else if (Operators.CompareString(text, "sirenTimeSetting", false) == 0)
                    result = "SIREN TIME \r\nSETTING";
                else if (Operators.CompareString(text, "callRepeat", false) == 0)
                    result = "CALL REPEAT \r\nLIMIT";
                else if (Operators.CompareString(text, "alarmRepeat", false) == 0)
                    result = "ALARM REPEAT \r\nLIMIT";
                else if (Operators.CompareString(text, "lineCallLimit", false) == 0)
                    result = "PHONE \r\nRINGING LIMIT";
                else if (Operators.CompareString(text, "lineSelection", false) == 0)
                    result = "CALL\r\nLINE SELECT";
                else if (Operators.CompareString(text, "modeSelection", false) == 0)
                    result = "MODE SELECT";
                else if (Operators.CompareString(text, "notifSettings", false) == 0)
                    result = "SMS NOTIF. \r\nSETTING";
                else if (Operators.CompareString(text, "passSetupSettings", false) == 0)
                    result = "ARM W/O PASSW.\r\nSETTING";
                else if (Operators.CompareString(text, "fireZoneSettings", false) == 0)
                    result = "FIRE \r\nZONE SETTING";
                else if (Operators.CompareString(text, "voiceFeedbackSettings", false) == 0)
                    result = "VOICE FEEDBACK \r\nSETTING";
                else if (Operators.CompareString(text, "buzzerSettings", false) == 0)
                    result = "PANEL \r\nBUZZER SETTING";
                else if (Operators.CompareString(text, "sirenCheckSettings", false) == 0)
                    result = "SIREN FAIL \r\nCONTROL SETTING";
                else if (Operators.CompareString(text, "relay", false) == 0)
                    result = "RELAY";
                else if (Operators.CompareString(text, "controlSettings", false) == 0)
                    result = "CONTROL SETTING";
                else if (Operators.CompareString(text, "systemSettingsRead", false) == 0)
                    result = "System Setting Read";
                else if (Operators.CompareString(text, "systemSettingsWrite", false) == 0)
                    result = "System Setting Write";
                else if (Operators.CompareString(text, "second", false) == 0)
                    result = "Second";
                else if (Operators.CompareString(text, "minute", false) == 0)
                    result = "Minute";
                else if (Operators.CompareString(text, "partitionActive", false) == 0)
                    result = "Partition Activation";
                else if (Operators.CompareString(text, "readPartitionSettings", false) == 0)
                    result = "Read Part. Setting";
                else if (Operators.CompareString(text, "writePartitionSetting", false) == 0)
                    result = "Write Part. Setting";
                else if (Operators.CompareString(text, "partition", false) == 0)
                    result = "Partition";
                else if (Operators.CompareString(text, "dateInformation", false) == 0)
                    result = "Date Time Inf.";
                else if (Operators.CompareString(text, "date", false) == 0)
                    result = "Date";
                else if (Operators.CompareString(text, "hour", false) == 0)
                    result = "Hour";
                else if (Operators.CompareString(text, "currentDate", false) == 0)
                    result = "Current Date";
                else if (Operators.CompareString(text, "readDateTime", false) == 0)
                    result = "Read Date Time";
                else if (Operators.CompareString(text, "writeDateTime", false) == 0)
                    result = "Write Date Time";
                else if (Operators.CompareString(text, "resetDevice", false) == 0)
                    result = "Device Reset";
                else if (Operators.CompareString(text, "resetModeSelection", false) == 0)
                    result = "Reset mode selection";
                else if (Operators.CompareString(text, "deviceSerialNumber", false) == 0)
                    result = "Device Srl. Nu.";
                else if (Operators.CompareString(text, "readSerialNumber", false) == 0)
                    result = "Read Srl. Nu.";
                else if (Operators.CompareString(text, "writeSerialNumber", false) == 0)
                    result = "Write Srl. Nu.";
                else if (Operators.CompareString(text, "zone1", false) == 0)
                    result = "ZONE";
                else if (Operators.CompareString(text, "zoneType", false) == 0)
                    result = "ZONE TYPE";
                else if (Operators.CompareString(text, "zonConnectionType", false) == 0)
                    result = "ZONE CONNECTION TYPE";
                else if (Operators.CompareString(text, "zone2", false) == 0)
                    result = "PARTITION";
                else if (Operators.CompareString(text, "zoneName", false) == 0)
                    result = "ZONE NAME";
                else if (Operators.CompareString(text, "zoneReadSetting", false) == 0)
                    result = "Read Zone Setting";
                else if (Operators.CompareString(text, "zoneWriteSetting", false) == 0)
                    result = "Write Zone Setting";
                else if (Operators.CompareString(text, "partitionB", false) == 0)
                    result = "PARTITION";
                else if (Operators.CompareString(text, "programB", false) == 0)
                    result = "PROGRAMS";
                else if (Operators.CompareString(text, "weekdays", false) == 0)
                    result = "WEEKDAYS";
                else if (Operators.CompareString(text, "saturday", false) == 0)
                    result = "SATURDAY";
                else if (Operators.CompareString(text, "sunday", false) == 0)
                    result = "SUNDAY";
                else if (Operators.CompareString(text, "startTime", false) == 0)
                    result = "START TIME";
                else if (Operators.CompareString(text, "endTime", false) == 0)
                    result = "END TIME";
                else if (Operators.CompareString(text, "readProgram", false) == 0)
                    result = "Read Program Setting";
                else if (Operators.CompareString(text, "writeProgram", false) == 0)
                    result = "Write Program Setting";
                else if (Operators.CompareString(text, "telNumberB", false) == 0)
                    result = "PHONE NUMBERS";
                else if (Operators.CompareString(text, "phoneB", false) == 0)
                    result = "PHONE";
                else if (Operators.CompareString(text, "readPhoneNo", false) == 0)
                    result = "Read Phone Number";
                else if (Operators.CompareString(text, "writePhoneNo", false) == 0)
                    result = "Write Phone Number";
                else if (Operators.CompareString(text, "ph", false) == 0)
                    result = "PH";
                else if (Operators.CompareString(text, "smsNoRead", false) == 0)
                    result = "Read SMS Number";
                else if (Operators.CompareString(text, "smsNoWrite", false) == 0)
                    result = "Write SMS Number";
                else if (Operators.CompareString(text, "readAkmsetting", false) == 0)
                    result = "Read ACC Setting";
                else if (Operators.CompareString(text, "writeAkmSetting", false) == 0)
                    result = "Write ACC Setting";
                else if (Operators.CompareString(text, "akm1Settings", false) == 0)
                    result = "ACC 1 SETTINGS";
                else if (Operators.CompareString(text, "akm2Settings", false) == 0)
                    result = "ACC 2 SETTINGS";
                else if (Operators.CompareString(text, "connectionIp", false) == 0)
                    result = "CONNECTION IP";
                else if (Operators.CompareString(text, "connectionPort", false) == 0)
                    result = "CONNECTION PORT";
                else if (Operators.CompareString(text, "pingTime", false) == 0)
                    result = "PING TIME";
                else if (Operators.CompareString(text, "accountNumber", false) == 0)
                    result = "ACCOUNT NUMBER";
                else if (Operators.CompareString(text, "phoneNumberB", false) == 0)
                    result = "PHONE NUMBER";
                else if (Operators.CompareString(text, "readLog", false) == 0)
                    result = "Read Log";
                else if (Operators.CompareString(text, "clearLog", false) == 0)
                    result = "Clear Log";
                else if (Operators.CompareString(text, "saveLog", false) == 0)
                    result = "Save Log";
                else if (Operators.CompareString(text, "readModule", false) == 0)
                    result = "Read Module";
                else if (Operators.CompareString(text, "addModule", false) == 0)
                    result = "Add Module";
                else if (Operators.CompareString(text, "deleteModule", false) == 0)
                    result = "Delete Module";
                else if (Operators.CompareString(text, "RFOptimization", false) == 0)
                    result = "RF Optimization";
                else if (Operators.CompareString(text, "addSensor", false) == 0)
                    result = "Add Sensor";
                else if (Operators.CompareString(text, "numberOfTheSensor", false) == 0)
                    result = "Zone Number To\rAdd The Sensor";
                else if (Operators.CompareString(text, "listen", false) == 0)
                    result = "Listen";
                else if (Operators.CompareString(text, "RFModule", false) == 0)
                    result = "RF MODULE";
                else if (Operators.CompareString(text, "staticIP", false) == 0)
                    result = "STATIC IP";
                else if (Operators.CompareString(text, "santralBaglantiYok", false) == 0)
                    result = "No Panel Connection";
                else if (Operators.CompareString(text, "santralBaglantiVar", false) == 0)
                    result = "Panel Connected";
                else if (Operators.CompareString(text, "language", false) == 0)
                    result = "Language";
                else if (Operators.CompareString(text, "selectfile", false) == 0)
                    result = "Select Program File";
            }
            else
            {
                // Used for any code other than exactly TR or EN, including null, empty, lower-case
                // or padded values. The key is ignored on this path, so every label shows this
                // same string. Callers cannot tell an unset or misspelled code from a real
                // translation by checking for null, because this path never returns null.
                result = "Hatalı çeviri";
            }

            // The only exit. It returns either a matched label, the fallback string for an unknown
            // code, or null for an unknown key under a known code. The method never throws for an
            // unknown key.
            return result;
        }
    }
}
