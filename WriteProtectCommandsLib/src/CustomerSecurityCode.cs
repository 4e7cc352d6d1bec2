using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace WriteProtectCommandsLib
{
    /// <summary>
    ///  Класс, содержащий код защиты от записи
    /// </summary>
    public class CustomerSecurityCode
    {
        /// <summary>
        /// код защиты от записи
        /// </summary>
        private byte[] code = new byte[4];

        /// <summary>
        /// Конструктор. Инициализирует объект ,  иниц-ий код защиты от записи по переданной строке
        /// </summary>
        /// <param name="text"></param>
        public CustomerSecurityCode(string text)
        {
            // Преобразуем
            string t = text.Replace("-", "");
            uint n = UInt32.Parse(t, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                NumberStyles.AllowHexSpecifier);
            byte[] c = BitConverter.GetBytes(n);
            code[0] = c[3];
            code[1] = c[2];
            code[2] = c[1];
            code[3] = c[0];

        }

        /// <summary>
        /// Конструктор. Инициализирует объект , код защиты от записи по буферу
        /// </summary>
        /// <param name="buffer"></param>
        public CustomerSecurityCode(byte[] buffer, int index)
        {
            if (buffer.Length - index < 4)
            {
                throw new ArgumentException(StringRes.TooFewBytes);
            }
            Array.Copy(buffer, index, code, 0, 4);
        }

        /// <summary>
        /// Преобразование в строку
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return BitConverter.ToString(code);
        }

        /// <summary>
        /// Код защиты от записи в байтах
        /// </summary> 
        public byte[] Code
        {
            get { return code; }
        }
    }
    /// <summary>
    /// Команда записи кода защиты против записи
    /// </summary>
    public class Command247 : HartUniversalCommandsLib.HartCommand
    {
        BrasatraDevice device;

        CustomerSecurityCode securityCode;

        byte protectCode;

        /// <summary>
        /// Конструктор, создающий команду с нужными параметрами
        /// </summary>
        public Command247(BrasatraDevice device, CustomerSecurityCode securityCode, byte protectCode)
            : base((byte)247, device, StringRes.Command247Description)
        {
            this.device = device;
            this.securityCode = securityCode;
            this.protectCode = protectCode;
        }

        /// <summary>
        /// Получить данные запроса
        /// </summary>
        /// <returns></returns>
        public override byte[] GetData()
        {
            byte[] buffer = new byte[5];
            securityCode.Code.CopyTo(buffer, 0);
            buffer[4] = protectCode;
            return buffer;
        }

        /// <summary>
        /// Установить данные, полученные в ответе
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool SetData(byte[] data)
        {
            if (data.Length >= 5)
            {
                device.WriteProtectCode = data[4];

                return true;
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Команда изменения кода защиты против записи
    /// </summary>
    public class Command246 : HartUniversalCommandsLib.HartCommand
    {
        CustomerSecurityCode oldCode;

        CustomerSecurityCode newCode;

        /// <summary>
        /// Конструктор, создающий команду с нужными параметрами
        /// </summary>
        public Command246(BrasatraDevice device, CustomerSecurityCode oldCode, CustomerSecurityCode newCode)
            : base((byte)246, device, StringRes.Command246Description)
        {
            this.oldCode = oldCode;
            this.newCode = newCode;
        }

        /// <summary>
        /// Получить данные запроса
        /// </summary>
        /// <returns></returns>
        public override byte[] GetData()
        {
            byte[] buffer = new byte[8];
            oldCode.Code.CopyTo(buffer, 0);
            newCode.Code.CopyTo(buffer, 4);
            return buffer;
        }
    }

}
