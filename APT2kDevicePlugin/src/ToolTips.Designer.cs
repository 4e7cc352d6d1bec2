namespace APT2kDevicePlugin {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX, а затем перезапустите ResGen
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("APT2kDevicePlugin.ToolTips", typeof(ToolTips).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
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
        ///   Ищет локализованную строку, похожую на Ошибка АЦП: Ограничение
        /// измеренных значений.
        /// </summary>
        internal static string TipADCError {
            get {
                return ResourceManager.GetString("TipADCError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аварийный ток выставлен: 3.6 мА.
        /// </summary>
        internal static string TipAlarmCurrent {
            get {
                return ResourceManager.GetString("TipAlarmCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смещение измерений входа 1.
        /// </summary>
        internal static string TipBiasChan1 {
            get {
                return ResourceManager.GetString("TipBiasChan1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смещение измерений входа 2.
        /// </summary>
        internal static string TipBiasChan2 {
            get {
                return ResourceManager.GetString("TipBiasChan2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка контрольной суммы секций Flash-памяти.
        /// </summary>
        internal static string TipCodeCrcError {
            get {
                return ResourceManager.GetString("TipCodeCrcError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешние компенсация холодного спая температуры. Режим компенсации термо-э.д.с. с компенсатором.
        /// </summary>
        internal static string TipExternCjc {
            get {
                return ResourceManager.GetString("TipExternCjc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка контрольной суммы пользовательских настроек Flash-память.
        /// </summary>
        internal static string TipFlashCrcError {
            get {
                return ResourceManager.GetString("TipFlashCrcError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка коммуникационного чипа HART-модема.
        /// </summary>
        internal static string TipHartModemError {
            get {
                return ResourceManager.GetString("TipHartModemError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный пределы измерений датчика. Достигнуто максимальное число попыток автоматического определения предела.
        /// </summary>
        internal static string TipInputRange {
            get {
                return ResourceManager.GetString("TipInputRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный тип входного сигнала TC. Процесс автоматического определения типа запрещен.
        /// </summary>
        internal static string TipInputType {
            get {
                return ResourceManager.GetString("TipInputType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный тип измерения датчиком. Достигнуто максимальное число попыток автоматического определения типа.
        /// </summary>
        internal static string TipMeasureType {
            get {
                return ResourceManager.GetString("TipMeasureType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Режим NAMUR. Диагностика опасных состояний.
        /// </summary>
        internal static string TipNamurMode {
            get {
                return ResourceManager.GetString("TipNamurMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка генератора (Крайне редкое состояние)
        /// </summary>
        internal static string TipOscilatorError {
            get {
                return ResourceManager.GetString("TipOscilatorError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка расчета значения первичной измеренной переменной. Нарушение стабильности измерений.
        /// </summary>
        internal static string TipPvError {
            get {
                return ResourceManager.GetString("TipPvError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Первичная измеренная переменная выходит за выбранные пределы (Лимиты измерений).
        /// </summary>
        internal static string TipPvOutOfRange {
            get {
                return ResourceManager.GetString("TipPvOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка чтения RAM. (Крайне редкое состояние).
        /// </summary>
        internal static string TipRamError {
            get {
                return ResourceManager.GetString("TipRamError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация датчика: разъем термопреобразователя сопротивления.
        /// </summary>
        internal static string TipSensorConnection {
            get {
                return ResourceManager.GetString("TipSensorConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка работы сенсора. Нарушение стабильности измерений.
        /// </summary>
        internal static string TipSensorError {
            get {
                return ResourceManager.GetString("TipSensorError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Датчик не подключен.
        /// </summary>
        internal static string TipSensorNotConnected {
            get {
                return ResourceManager.GetString("TipSensorNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный тип измеряемого сигнала. Процесс автоматического определения типа запрещен.
        /// </summary>
        internal static string TipSensorType {
            get {
                return ResourceManager.GetString("TipSensorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вторичная измеренная переменная или дополнительное измерение (температура электроники, внеш. ТС или движение) выходит за выбранные пределы (Лимиты проверок).
        /// </summary>
        internal static string TipSvOrElseOutOfRange {
            get {
                return ResourceManager.GetString("TipSvOrElseOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Компенсация сопротивления выводов входа 1.
        /// </summary>
        internal static string TipWireResChanComp1 {
            get {
                return ResourceManager.GetString("TipWireResChanComp1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Компенсация сопротивления выводов входа 2.
        /// </summary>
        internal static string TipWireResChanComp2 {
            get {
                return ResourceManager.GetString("TipWireResChanComp2", resourceCulture);
            }
        }
    }
}
