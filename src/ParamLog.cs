namespace IxraRo
{
    /// <summary>
    /// Опис структури для логів параметрів
    /// </summary>
    public class ParamLog
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="fileName">Ім'я файлу</param>
        internal ParamLog(string fileName)
        {
            // Stored unchanged; null or empty names are accepted.
            this.fileName = fileName;
        }
        string _fileName;
        /// <summary>
        /// Ім'я файлу
        /// </summary>
        public string fileName 
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
    }
}
