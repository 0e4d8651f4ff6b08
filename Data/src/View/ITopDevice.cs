using Data.Enums;
using SettingsLib;
using SettingsLib.Enum;

namespace Data.View
{
    /// <summary>
    /// Представление устройств верхнего уровня
    /// </summary>
    public interface ITopDevice
    {
        /// <summary>
        /// Тип устройства
        /// </summary>
        DeviceType DeviceType { get; set; }
        
        /// <summary>
        /// Имя пользователя
        /// </summary>
        string Username { get; set; }

        /// <summary>
        /// Идентификатор пользователя
        /// </summary>
        int? UserId { get; set; }

        /// <summary>
        /// Роль пользователя
        /// </summary>
        UserRole? UserRole { get; set; }

        /// <summary>
        /// Хост
        /// </summary>
        string Hostname { get; set; }

        /// <summary>
        /// Порт
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// Запущенная программа
        /// </summary>
        string RunningProgram { get; set; }        

        /// <summary>
        /// Признак того, является ли прибор датчиком влажности 
        /// </summary>
        bool IsHumiditySensor { get; set; }
        
        /// <summary>
        /// Дополнительный датчик
        /// </summary>
        AdditionalSensor AdditionalSensor { get; set; }

        /// <summary>
        /// Признак наличия дополнительного датчика температуры
        /// </summary>
        bool IsAdditionalTemperatureSensor { get; set; }        

        /// <summary>
        /// Количество дополнительных датчиков
        /// </summary>
        byte AdditionalRS485SensorsNumber { get; set; }

        /// <summary>
        /// Дополнительное устройство RS485
        /// </summary>
        RS485Devices RS485Device { get; set; }
        
        /// <summary>
        /// Признак того, является ли прибор датчиком открывания дверей
        /// </summary>
        bool IsOpenDoorSensor { get; set; }
        
        /// <summary>
        /// Признак наличия мобильного варианта сигнала тревоги
        /// </summary>
        bool IsMobileAlarming { get; set; }
        
        /// <summary>
        /// Шкала температуры
        /// </summary>
        TemperatureScale TemperatureScale { get; set; }

        /// <summary>
        /// Сегмент "Воздушная заслонка"
        /// </summary>
        bool IsSegmentAirFlapControl { get; set; }

        /// <summary>
        /// Сегмент "Вентилятор"
        /// </summary>
        bool IsSegmentFanControl { get; set; }

        /// <summary>
        /// Сегмент "Свет"
        /// </summary>
        bool IsSegmentLightControl { get; set; }

        /// <summary>
        /// Сегмент "Включения, выключения подсветки(не для всех приборов)"
        /// </summary>
        bool IsSegmentLightOnOffStep { get; set; }

        /// <summary>
        /// Сегмент "UVA свет"
        /// </summary>
        bool IsSegmentUVAControl { get; set; }
        
        /// <summary>
        /// Сегмент "UVB свет"
        /// </summary>
        bool IsSegmentUVBControl { get; set; }

        /// <summary>
        /// Сегмент "Влажность"
        /// </summary>
        bool IsSegmentHumidityControl { get; set; }

        /// <summary>
        /// Минимальная температура
        /// </summary>
        short TemperatureMin { get; set; }
        
        /// <summary>
        /// Максимальная температура
        /// </summary>
        short TemperatureMax { get; set; }
        
        /// <summary>
        /// Класс безопасности
        /// </summary>
        SecurityClass ProtectionClass { get; set; }
        
        /// <summary>
        /// Минимальная температура с ключом
        /// </summary>
        short ProtectionTempMin { get; set; }
        
        /// <summary>
        /// Максимальная температура с ключом
        /// </summary>
        short ProtectionTempMax { get; set; }

        /// <summary>
        /// Наличие памяти
        /// </summary>
        bool IsMemory { get; set; }
        
        /// <summary>
        /// Минимальная температура включения подсветки
        /// </summary>
        short LightTemperatureMin { get; set; }

        /// <summary>
        /// Максимальная температура включения подсветки
        /// </summary>
        short LightTemperatureMax { get; set; }

        /// <summary>
        /// Минимальная температура включения влажности
        /// </summary>
        short HumidityTemperatureMin { get; set; }

        /// <summary>
        /// Максимальная температура включения влажности
        /// </summary>
        short HumidityTemperatureMax { get; set; }

        /// <summary>
        /// Сегменты программ
        /// </summary>
        short ProgramSegments { get; set; }
        
        /// <summary>
        /// Минимальная скорость вентилятора
        /// </summary>
        byte FanMinimumValue { get; set; }

        /// <summary>
        /// Уровень влажности min
        /// </summary>
        short HumidityMin { get; set; }

        /// <summary>
        /// Уровень влажности max
        /// </summary>
        short HumidityMax { get; set; }
        
        /// <summary>
        /// Признак включения протокола DALI
        /// </summary>
        bool IsDaliProtocolEnabled { get; set; }
        
        /// <summary>
        /// Количество групп DALI
        /// </summary>
        byte DaliGroups { get; set; }

        /// <summary>
        /// Тип сенсора влажности
        /// </summary>
        HumiditySensor HumiditySensor { get; set; }
        
        /// <summary>
        /// Серийный номер
        /// </summary>
        string SerialNumber { get; set; }
    }
}
