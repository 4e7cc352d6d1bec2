namespace Li24HartDevicePlugin {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан средством StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ToolTips {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ToolTips() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Li24HartDevicePlugin.ToolTips", typeof(ToolTips).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   подстановок ресурсов с помощью этого класса ресурса со строгой типизацией.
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
        ///   Ищет локализованную строку, похожую на В сенсоре возникло аппаратное или программное исключение (например, зависание, деление на ноль и т.д.) .
        /// </summary>
        internal static string TipADCError {
            get {
                return ResourceManager.GetString("TipADCError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ток сигнализации устанавливается пользователем .
        /// </summary>
        internal static string TipAlarmCurrent {
            get {
                return ResourceManager.GetString("TipAlarmCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Напряжение смещения для компенсации помех на входе первого канала сенсора .
        /// </summary>
        internal static string TipBiasChan1 {
            get {
                return ResourceManager.GetString("TipBiasChan1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Напряжение смещения для компенсации помех на входе второго канала сенсора .
        /// </summary>
        internal static string TipBiasChan2 {
            get {
                return ResourceManager.GetString("TipBiasChan2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контрольная сумма кода клиента не совпадает с эталоном .
        /// </summary>
        internal static string TipCodeCrcError {
            get {
                return ResourceManager.GetString("TipCodeCrcError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Температура холодного спая .
        /// </summary>
        internal static string TipExternCjc {
            get {
                return ResourceManager.GetString("TipExternCjc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Во flash_памяти присутствуют ошибки .
        /// </summary>
        internal static string TipFlashCrcError {
            get {
                return ResourceManager.GetString("TipFlashCrcError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В hart-модеме присутствуют ошибки .
        /// </summary>
        internal static string TipHartModemError {
            get {
                return ResourceManager.GetString("TipHartModemError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предел измерения .
        /// </summary>
        internal static string TipInputRange {
            get {
                return ResourceManager.GetString("TipInputRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип входного сигнала .
        /// </summary>
        internal static string TipInputType {
            get {
                return ResourceManager.GetString("TipInputType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Измеряемый параметр .
        /// </summary>
        internal static string TipMeasureType {
            get {
                return ResourceManager.GetString("TipMeasureType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Включение программной модификации тока .
        /// </summary>
        internal static string TipNamurMode {
            get {
                return ResourceManager.GetString("TipNamurMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В тактовом генераторе присутствуют ошибки .
        /// </summary>
        internal static string TipOscilatorError {
            get {
                return ResourceManager.GetString("TipOscilatorError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Главная переменная вне диапазона измерений .
        /// </summary>
        internal static string TipPvError {
            get {
                return ResourceManager.GetString("TipPvError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PV выходит из диапазона .
        /// </summary>
        internal static string TipPvOutOfRange {
            get {
                return ResourceManager.GetString("TipPvOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В ram_памяти найдены ошибки .
        /// </summary>
        internal static string TipRamError {
            get {
                return ResourceManager.GetString("TipRamError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подключение сенсора .
        /// </summary>
        internal static string TipSensorConnection {
            get {
                return ResourceManager.GetString("TipSensorConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сенсор сконфигурирован неправильно. Установите тип подключаемого сенсора в меню Конфигурация. .
        /// </summary>
        internal static string TipSensorError {
            get {
                return ResourceManager.GetString("TipSensorError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не подключен сенсор .
        /// </summary>
        internal static string TipSensorNotConnected {
            get {
                return ResourceManager.GetString("TipSensorNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип подключаемого сенсора .
        /// </summary>
        internal static string TipSensorType {
            get {
                return ResourceManager.GetString("TipSensorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дополнительная переменная вне диапазона измерений .
        /// </summary>
        internal static string TipSvOrElseOutOfRange {
            get {
                return ResourceManager.GetString("TipSvOrElseOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение сопротивления соединительного кабеля для первого канала сенсора .
        /// </summary>
        internal static string TipWireResChanComp1 {
            get {
                return ResourceManager.GetString("TipWireResChanComp1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение сопротивления соединительного кабеля для второго канала сенсора .
        /// </summary>
        internal static string TipWireResChanComp2 {
            get {
                return ResourceManager.GetString("TipWireResChanComp2", resourceCulture);
            }
        }
    }
}
