namespace DalraVia
{
    /// <summary>
    /// Формат вводимого числа
    /// </summary>
    public enum NumberFormat
    {
        Без_запятой,
        Два_знака_после,
        Три_знака_после
    }
}
