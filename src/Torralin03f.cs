/*
 * Keeps a reference to the shared PortManager and the state of the last error. Setting the
 * write-only ErrorMessage property maps an Errors value to a message text and a numeric code, both
 * stored in public fields for callers to read. A value not matched by any branch leaves both
 * fields unchanged.
 */
namespace DalraVia
{
    /// <summary>
    /// Обслуживает функции для непосредственного взаимодействия с устройством
    /// </summary>
    public class Torralin03f
    {
        private PortManager portManager;

        /// <summary>
        /// Код последней ошибки
        /// </summary>
        public int ErrorCode = 0;

        /// <summary>
        /// Описание последней ошибки
        /// </summary>
        public string ErrorMessageString = "";        

        /// <summary>
        /// Вид ошибки
        /// </summary>
        public Errors ErrorMessage
        {
            // The code is not the enum value: NoError gives 0 and the others give -1 to -7 in
            // their own order, so PortWriteError (2) sets ErrorCode to -3 and PortOpenError (4)
            // sets -1.
            set
            {
                if (value == Errors.NoError)
                {
                    ErrorMessageString = "Нет ошибок";
                    ErrorCode = 0;
                }
                if (value == Errors.PortOpenError)
                {
                    ErrorMessageString = "Порт не может быть открыт";
                    ErrorCode = -1;
                }
                if (value == Errors.PortReadError)
                {
                    ErrorMessageString = "Чтение данных не может быть выполнено";
                    ErrorCode = -2;
                }
                if (value == Errors.PortWriteError)
                {
                    ErrorMessageString = "Запись данных не может быть выполнена";
                    ErrorCode = -3;
                }
                if (value == Errors.CSError)
                {
                    ErrorMessageString = "Неверная КС";
                    ErrorCode = -4;
                }
                if (value == Errors.DeviceNotAnswer)
                {
                    ErrorMessageString = "Устройство не отвечает";
                    ErrorCode = -5;
                }
                if (value == Errors.SessionIsNotClosed)
                {
                    ErrorMessageString = "Смена не закрыта";
                    ErrorCode = -6;
                }

                if (value == Errors.NoMemory)
                {
                    ErrorMessageString = "Не хватает памяти";
                    ErrorCode = -7;
                }
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="p_PortManager">Объект класса PortManager</param>
        public Torralin03f(PortManager p_PortManager)
        {
            portManager = p_PortManager;
        }

        /// <summary>
        /// Ошибки
        /// </summary>
        public enum Errors
        {
            /// <summary>
            /// Members start at 1, so default(Errors) is 0 and matches no branch in the
            /// ErrorMessage setter.
            /// </summary>
            NoError = 1,
            PortWriteError = 2,
            PortReadError = 3,
            PortOpenError = 4,
            CSError = 5,
            DeviceNotAnswer = 6,
            SessionIsNotClosed = 7,
            NoMemory = 8
        }
    }
}
