using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace DalraVia
{
    /// <summary> 
    ///   Управление коммуникационными функциями компьютера
    /// </summary>
    public class PortManager
    {
        private SerialPort _port;

        /// <summary> 
        ///   Конструктор
        /// </summary>
        public PortManager()
        {
            _port = new SerialPort();
        }

        /// <summary>
        /// Запись в порт
        /// </summary>
        /// <param name="p_DataOut">Массив байт для записи</param>
        /// <returns>Возвращает true если запись прошла успешно, false в случае возникновения исключения</returns>
        public bool WriteByteToPort(byte[] p_DataOut)
        {
            try
            {
                // Opens the port on demand with whatever settings it already has.
                if (!_port.IsOpen)
                    _port.Open();
                // Discards bytes still waiting in the input buffer, so the next ReadByteFromPort
                // returns only the reply to this write.
                _port.DiscardInBuffer();
                _port.Write(p_DataOut, 0, p_DataOut.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Чтение из порта. Так как известна стартовая последовательность, то её не включаем
        /// </summary>
        /// <returns>Прочитанные данные</returns>
        public byte[] ReadByteFromPort()
        {
            // Relies on the 50 ms ReadTimeout set in ConfigAndOpenPort: every ReadByte that times
            // out throws.
            List<byte> dataReaded = new List<byte>();
            int cyclesCount = 0;
            try
            {
                int i = 0;
                bool readSucceeded = false;

                // Waits for the first byte over a bounded number of timed-out attempts; if none
                // arrives, an empty array is returned.
                for (; cyclesCount < 100 && readSucceeded == false; cyclesCount++)
                {
                    try { i = _port.ReadByte(); readSucceeded = true; }
                    catch { readSucceeded = false; }
                }

                if (readSucceeded == true)
                {
                    dataReaded.Add(Convert.ToByte(i));

                    bool readFinish = false;
                    // After the first byte, reading goes on until a read throws, so the reply ends
                    // at the first gap of one timeout.
                    do
                    {
                        try
                        {
                            dataReaded.Add(Convert.ToByte(_port.ReadByte()));
                        }
                        catch
                        {
                            readFinish = true;
                            break;
                        }
                    } while (readFinish == false);

                    return dataReaded.ToArray();
                }
                else
                    return new byte[0];
            }
            catch
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// Конфигурирование и открытие порта
        /// </summary>
        /// <param name="p_PortName">Имя порта(номер)</param>
        /// <param name="p_BaudRate">Скорость передачи данных</param>
        /// <returns>Возвращает true в случае успешного открытия порта, false в случае возникновения исключения</returns>
        public bool ConfigAndOpenPort(string p_PortName, int p_BaudRate)
        {
            try
            {
                // SerialPort rejects a PortName change while open, so the port is closed before
                // being reconfigured.
                if (_port.IsOpen)
                    _port.Close();
                _port.PortName = p_PortName;
                _port.BaudRate = p_BaudRate;
                _port.StopBits = StopBits.One;
                _port.DataBits = 8;
                _port.ReadTimeout = 50;
                _port.Open();
                return true;
            }
            catch
            {
                // Any exception, including a missing or busy port, yields false with the port
                // closed.
                return false;
            }
        }

        /// <summary>
        /// Закрытие порта
        /// </summary>
        public void ClosePort()
        {
            if (_port.IsOpen)
                _port.Close();
        }

        /// <summary>
        /// Проверка открытия порта
        /// </summary>
        /// <returns>Возвращает true если порт открыт, false если закрыт</returns>
        public bool IsOpen()
        {
            return _port.IsOpen;
        }
    }
}
