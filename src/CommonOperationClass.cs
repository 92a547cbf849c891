using System;

namespace DalraVia
{
    public static class CommonOperationClass
    {
        #region Преобразование типа
        /// <summary>
        /// Конвертация наборов символов  из кодировки 866 в кодировку ASCII
        /// </summary>
        public static string ConvertFrom_866_To_1251(byte[] p_mas)
        {
            // Decodes the bytes as code page 866 into a .NET string.
            System.Text.Encoding cp866 = System.Text.Encoding.GetEncoding("cp866");
            return cp866.GetString(p_mas);
        }

        /// <summary>
        /// Конвертация наборов символов из кодировки 1251 в кодировку 866
        /// </summary>
        public static byte[] ConvertFrom_1251_To_866(string p_string)
        {
            byte[] str;
            try
            {
                System.Text.Encoding cp866 = System.Text.Encoding.GetEncoding("cp866");
                str = cp866.GetBytes(p_string);
            }
            catch
            {
                // If encoding fails, returns one space byte (32) per input character, so the
                // length still matches.
                str = new byte[p_string.Length];
                for (int i = 0; i < str.Length; i++)
                    str[i] = 32;
            }
            return str;
        }

        /// <summary>
        /// Получает строку представлений байтов в формате HEX
        /// </summary>
        /// <param name="p_mas">Массив байтов</param>
        /// <returns>Возвращает строку</returns>
        public static string GetStringFromBCD(byte[] p_mas)
        {
            // Two uppercase hex digits per byte in array order, e.g. {0x12, 0x0A} gives "120A"; an
            // empty array gives "".
            string str = "";
            foreach (byte item in p_mas)
            {
                string val = item.ToString("X");
                if (val.Length == 1)
                    val = 0 + val;
                str += val;
            }
            return str;
        }

        /// <summary>
        /// Получает строку из пароля
        /// </summary>
        /// <param name="p_value">Значение пароля</param>
        /// <returns>Возвращает очинённую строку</returns>
        public static string ClearPaswFromFF(string p_value)
        {
            // Keeps characters up to the first uppercase 'F', e.g. "1234FFFF" gives "1234".
            // Lowercase 'f' is kept.
            string str = "";
            foreach (char item in p_value)
            {
                if (item == 'F')
                    break;
                str += item;
            }
            return str;
        }

        /// <summary>
        /// Получает строку из ключа
        /// </summary>
        /// <param name="p_value">Значение ключа</param>
        /// <returns>Возвращает очищенную строку</returns>
        public static string ClearStringFromKey32(string p_value)
        {
            // Removes trailing spaces only; inner and leading spaces stay, and a string of spaces
            // gives "".
            string str = "";
            bool cond = true;
            for (int i = p_value.Length - 1; i > -1; i--)
            {
                if (p_value[i] != ' ' || cond == false)
                {
                    str = p_value[i] + str;
                    cond = false;
                }
            }
            return str;
        }

        /// <summary>
        /// Получает из строки массив байт в формате BCD
        /// </summary>
        /// <param name="p_str">Исходная строка</param>
        /// <returns>BCD массив байт</returns>
        public static byte[] GetBCDFromString(string p_str)
        {
            // An odd length is padded with a space, and every space becomes an F nibble, e.g.
            // "123" gives {0x12, 0x3F}.
            if (p_str.Length % 2 != 0)
                p_str = p_str + " ";
            byte[] res = new byte[p_str.Length / 2];
            try
            {
                for (int i = 0; i < p_str.Length - 1; i += 2)
                {
                    string str = "";
                    if (p_str[i] == ' ')
                        str += "F";
                    else
                        str += p_str[i];
                    if (p_str[i + 1] == ' ')
                        str += "F";
                    else
                        str += p_str[i + 1];
                    res[i / 2] = Convert.ToByte(str, 16);
                }
                return res;
            }
            catch
            {
                // Any non-hex character makes the whole result an all-zero array of the padded
                // length.
                res = new byte[p_str.Length / 2];
                return res;
            }
        }

        /// <summary>
        /// Получает массив байт из числа для отправки
        /// </summary>
        /// <param name="p_value">Значине</param>
        /// <returns>Возвращает массив байт</returns>
        public static byte[] GetByteMasFromLong(long p_value)
        {
            // BitConverter uses machine byte order, which is little-endian on x86.
            return BitConverter.GetBytes(p_value);
        }

        /// <summary>
        /// Получает значение из массива байт
        /// </summary>
        /// <param name="p_value">Массив байт</param>
        /// <returns>Возвращает значение</returns>
        public static long GetLongFromByteMas(byte[] p_value)
        {
            // Reads the first array byte as the most significant, e.g. {0x01, 0x02} gives 0x0102 =
            // 258. An empty array throws FormatException.
            string str = "";
            for (int i = p_value.Length - 1; i > -1; i--)
            {
                string val = p_value[i].ToString("X");
                if (val.Length == 1)
                    val = 0 + val;
                str = val + str;
            }
            return Int64.Parse(str, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Получает массив байт из числа для отправки
        /// </summary>
        /// <param name="p_value">Значине</param>
        /// <returns>Возвращает массив байт</returns>
        public static byte[] GetByteMasFromShort(short p_value)
        {
            return BitConverter.GetBytes(p_value);
        }

        /// <summary>
        /// Получает процент скидки
        /// </summary>
        /// <param name="p_value">Массив байт процента скидки</param>
        /// <returns>Возвращает процент скидки</returns>
        public static int GetDiscontValue(byte[] p_value)
        {
            // The first byte is most significant, e.g. {0x82, 0x0D} gives 0x820D. The top bit is
            // set, so the result is +0x020D = 525, meaning 5,25%.
            string str = "";
            for (int i = p_value.Length - 1; i > -1; i--)
            {
                string val = p_value[i].ToString("X");
                if (val.Length == 1)
                    val = 0 + val;
                str = val + str;
            }
            short shValue = Int16.Parse(str, System.Globalization.NumberStyles.HexNumber);
            string value = Convert.ToString(shValue, 2);
            while (value.Length < 16)
                value = 0 + value;
            bool znak = false;
            // A clear top bit means the value is negative; a zero magnitude stays 0.
            if (value[0] == '0')
                znak = true;
            value = value.Remove(0, 1);
            value = '0' + value;
            int result = Convert.ToInt32(value, 2);
            if(znak)
                result *= -1;
            return result;
        }

        /// <summary>
        /// Устанавливает процент скидки
        /// </summary>
        /// <param name="p_value">Значение</param>
        /// <returns>Возвращает массив байт</returns>
        public static byte[] SetDiscontValue(string p_value)
        {
            // Produces hundredths with the top bit set for a value above zero. Zero and negative
            // values keep only the magnitude.
            short shValue = 0;
            try
            {
                // Multiplies by 100 and rounds to the nearest whole, e.g. "5,25" gives 525 and
                // "1,05" gives 105, not the 104 that truncating 104.99999 would give. Parsing
                // follows the current culture.
                float val = float.Parse(p_value) * 100;
                shValue = (short)Math.Round(val);
                bool znak = false;
                if (shValue < 0 || shValue == 0)
                    znak = true;
                string str = Convert.ToString(Math.Abs(shValue), 2);
                while (str.Length < 16)
                    str = '0' + str;
                if (znak == false)
                {
                    str = str.Remove(0, 1);
                    str = '1' + str;
                }
                short shResult = Convert.ToInt16(str, 2);
                // Bytes come out in BitConverter (machine) order, e.g. 525 gives 0x820D, stored as
                // {0x0D, 0x82} on little-endian.
                return BitConverter.GetBytes(shResult);
            }
            catch
            {
                // An unparsable input gives {0, 0}, the same bytes as zero.
                byte[] res = new byte[2];
                return res;
            }
        }

        /// <summary>
        /// Получает short из массива байт
        /// </summary>
        /// <param name="p_value">Массив байт</param>
        /// <returns>возвращает short</returns>
        public static short GetShortFromByteMas(byte[] p_value)
        {
            // The first byte is most significant; "FFFF" parses as -1 because hex parsing fills
            // all 16 bits.
            string str = "";
            for (int i = p_value.Length - 1; i > -1; i--)
            {
                string val = p_value[i].ToString("X");
                if (val.Length == 1)
                    val = 0 + val;
                str = val + str;
            }
            return Int16.Parse(str, System.Globalization.NumberStyles.HexNumber);
        }
        #endregion

        /// <summary>
        /// Проверяет строку на соответствие вводимой
        /// </summary>
        public static bool IsAvailable(string p_value, NumberFormat p_format)
        {
            // Only a comma is accepted as the decimal separator. Because IsDigitString accepts an
            // empty string, "" and ",5" pass, and an unknown format returns false.
            bool res = false;
            switch (p_format)
            {
                case NumberFormat.Без_запятой:
                    if (IsDigitString(p_value))
                        res = true;
                    else
                        return false;
                    break;

                case NumberFormat.Два_знака_после:
                    char[] arr1 = { ',' };
                    string[] str1 = p_value.Split(arr1);
                    if (str1.Length > 2)
                        return false;
                    if (IsDigitString(str1[0]))
                        res = true;
                    else
                        return false;
                    if (str1.Length == 2)
                    {
                        // At most two digits are allowed after the comma, e.g. "12,34" passes and
                        // "12,345" fails.
                        if (str1[1].Length > 2)
                            return false;
                        if (IsDigitString(str1[1]))
                            res = true;
                        else
                            return false;
                    }
                    break;

                case NumberFormat.Три_знака_после:
                    char[] arr2 = { ',' };
                    string[] str2 = p_value.Split(arr2);
                    if (str2.Length > 2)
                        return false;
                    if (IsDigitString(str2[0]))
                        res = true;
                    else
                        return false;
                    if (str2.Length == 2)
                    {
                        // Same rules as above but with up to three fractional digits.
                        if (str2[1].Length > 3)
                            return false;
                        if (IsDigitString(str2[1]))
                            res = true;
                        else
                            return false;
                    }
                    break;
            }
            return res;
        }

        /// <summary>
        /// Проверяет число на возможность занесения в ККМ (процент скидки)
        /// </summary>
        /// <param name="p_value">Проверяемое число</param>
        /// <returns>Возвращает true если число подходит для занесения в ККМ</returns>
        public static bool IsAvailablePercentWithMinus(string p_value)
        {
            bool res = true;
            try
            {
                // Parsing follows the current culture. The sign is allowed, the magnitude must be
                // at most 100, and at most two digits may follow the comma.
                float val = float.Parse(p_value);
                if (Math.Abs(val) > 100)
                    res = false;
                string[] temp = p_value.Split(',');
                if (temp.Length == 2 && temp[1].Length > 2)
                    res = false;
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Проверяет является ли строка целым числом на данное положение
        /// </summary>
        public static bool IsDigitString(string p_value)
        {
            // Returns true for an empty string. Char.IsDigit also accepts non-ASCII Unicode
            // digits.
            bool res = true;

            for (int i = 0; i < p_value.Length; i++)
            {
                if (Char.IsDigit(p_value, i) == false)
                {
                    res = false;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Проверяет на соответствие указанным
        /// </summary>
        public static bool IsDigitInMas(int p_digit, params int[] p_mas)
        {
            // Returns false when no values are passed.
            foreach (int item in p_mas)
            {
                if (p_digit == item)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Переворачивает массив задом наперёд
        /// </summary>
        /// <param name="p_mas">Исходный массив</param>
        /// <returns>Возвращает перевёрнутый массив</returns>
        public static byte[] ReversePosition(byte[] p_mas)
        {
            // Returns a new array and leaves the input unchanged.
            int j = 0;
            byte[] temp = new byte[p_mas.Length];
            for (int i = p_mas.Length - 1; i > -1; i--)
            {
                temp[j] = p_mas[i];
                j++;
            }
            return temp;
        }
    }
}
