using System.Data.SqlClient;
using System.Drawing;
using System.Security;
using IXDARIA.Core;
using System.Xml.Serialization;
using IXDARIA.Core.Database;
 
using IXDARIA.Core.Collections;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
namespace IXDARIA.Core.Search
{
    /// <summary>
    /// Интерфейс панели параметров поиска
    /// </summary>
    interface ISearchPanel 
    {
        /// <summary>
        /// Получение заголовка
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Получение идентификатора панели
        /// </summary>
        string ID { get; }
        /// <summary>
        /// Получение заголовка кнопки поиска
        /// </summary>
        string ButtonText { get; }
        /// <summary>
        /// Получение значка кнопки поиска
        /// </summary>
        Image ButtonIcon { get; }
        /// <summary>
        /// Инициализация панели
        /// </summary>
        /// <param name="database">Соединение с базой данных</param>
        /// <param name="Parameters">Параметры панели</param>
        void Init(FbDatabase database, ParametersCollection Parameters);
        /// <summary>
        /// Получение параметров поиска
        /// </summary>
        /// <returns>Коллекция параметров</returns>
        ParametersCollection GetResult();
        /// <summary>
        /// Проверка параметров поиска на корректность
        /// </summary>
        /// <returns>Сообщение об ошибке. Если параметры корректны, то пустая строка</returns>
        string CheckPanel();
        /// <summary>
        /// Параметры поиска
        /// </summary>
        ParameterCollection Parameters { get; set; }
    }
}
