using System.Windows.Forms;

namespace DalraVia
{
    /// <summary>
    /// Обслуживает выдачу сообщений об ошибках
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Выдаёт сообщение об ошибке связи
        /// </summary>
        public static void NoConnection()
        {
            // Each method shows a modal box with a stop icon and returns only after the user
            // presses OK.
            MessageBox.Show("Нет связи с устройством!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Выдаёт сообщение об ошигбке чтения файла маршрута
        /// </summary>
        public static void FileReadError()
        {
            MessageBox.Show("Не удалось прочитать файл маршрутов. Файл повреждён или имеет неправильный формат.", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Выдаёт сообщение об ошибке записи файла маршрутов
        /// </summary>
        public static void FileWriteError()
        {
            MessageBox.Show("Не удалось записать файл маршрутов", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Выдаёт сообщение об ошибке записи данных в ККМ
        /// </summary>
        public static void PortWriteError()
        {
            MessageBox.Show("Данные не были записаны в ККМ", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

    }
}
