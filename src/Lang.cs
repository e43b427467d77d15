/*
 * Holds the program's interface and status texts as public static fields of one static module,
 * with Russian as the built-in values. None of the fields is readonly or const, so any code can
 * overwrite them, and that lets the whole text set be replaced by another language while the
 * program runs. Whatever reads a field gets its value at that moment. The fields fall into groups:
 * activation-server and licensing-service result messages, language selector labels, window, menu
 * and button captions, file-dialog filters, key-base maintenance prompts, and messages for saving
 * and restoring activation. Some fields are typed Object and the rest string, so code that uses
 * the Object ones as text must convert them.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace PIDKey_2014
{
    /// <summary>
    /// StandardModule marks the class as a Visual Basic module, so Visual Basic code in the same
    /// program can name these fields without the Lang qualifier. The attribute comes from the
    /// imported Microsoft.VisualBasic.CompilerServices namespace. Every member is static, so
    /// reading the texts never needs an instance.
    /// </summary>
    [StandardModule]
    internal sealed class Lang
    {
        /// <summary>
        /// Success banner framed by rows of equals signs; other banners in this class use the same
        /// kind of frame so that they stand out in the output text.
        /// </summary>
        public static string ActivationSusces = "===== Активация выполнена успешно =====";
        /// <summary>
        /// Label placed before a failure reason. The leading spaces indent it, so a translation
        /// should keep the padding if the output layout is to stay the same.
        /// </summary>
        public static Object L_MsgError_Header = "                  Причина: ";
        /// <summary>
        /// The error texts from here to L_MsgError_C004F312 are typed Object, so any object, not
        /// only a string, can be assigned to them, and joining one with a string goes through a
        /// conversion to text. The C004C and C004B100 texts report the activation server's verdict,
        /// and the C004F texts report what the software licensing service returned.
        /// </summary>
        public static Object L_MsgError_C004C001 = "Сервер активации определил, что указанный ключ продукта неверный";
        public static Object L_MsgError_C004C003 = "Сервер активации определил, что указанный ключ продукта блокирован";
        public static Object L_MsgError_C004C017 = "Сервер активации определил, что указанный ключ продукта блокирован для данного географического региона";
        public static Object L_MsgError_C004B100 = "Сервер активации определил, что компьютер не может быть активирован";
        public static Object L_MsgError_C004C008 = "Сервер активации определил, что указанный ключ продукта не может быть использован";
        public static Object L_MsgError_C004C020 = "Сервер активации определил, что Ключ Многократной Активации превысил предел активаций";
        public static Object L_MsgError_C004C021 = "Сервер активации определил, что Ключ Многократной Активации превысил предел расширения активаций";
        public static Object L_MsgError_C004F009 = "Служба лицензирования ПО сообщила, что льготный период истек";
        public static Object L_MsgError_C004F00F = "Служба лицензирования ПО сообщила, что аппаратная привязка ID вне уровня допуска";
        /// <summary>
        /// Same wording as L_MsgError_C004F050, so the user can tell these two results apart only
        /// by the code shown after MSG_ERRCODE.
        /// </summary>
        public static Object L_MsgError_C004F014 = "Служба лицензирования ПО сообщила, что ключ продукта недействительный";
        public static Object L_MsgError_C004F02C = "Служба лицензирования ПО сообщила, что данные для офлайн активации имеют неправильный формат";
        public static Object L_MsgError_C004F035 = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован с ключом корпоративной активации. Системы корпоративной активации требуют обновления с подходящих ОС. Свяжитесь со своим системным администратором или используйте тип ключа";
        public static Object L_MsgError_C004F038 = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован. Счетчик активаций Службы Управления Ключами имеет недостачоное значение. Свяжитесь со своим системным администратором";
        public static Object L_MsgError_C004F039 = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован. Служба Управления Ключами не включена";
        public static Object L_MsgError_C004F041 = "Служба лицензирования ПО определила, что Служба Управления Ключами (СУК) не активирована. СУК требует активации";
        public static Object L_MsgError_C004F042 = "Служба лицензирования ПО определила, что Служба Управления Ключами не может быть использована";
        public static Object L_MsgError_C004F050 = "Служба лицензирования ПО сообщила, что ключ продукта недействительный";
        public static Object L_MsgError_C004F051 = "Служба лицензирования ПО сообщила, что ключ продукта блокирован";
        public static Object L_MsgError_C004F064 = "Служба лицензирования ПО сообщила, что льготный период использования неподлинного ПО истек";
        public static Object L_MsgError_C004F065 = "Служба лицензирования ПО сообщила, что аппликация использует допустимый период неподлинного ПО";
        public static Object L_MsgError_C004F066 = "Служба лицензирования ПО сообщила, что SKU продукта не найден";
        /// <summary>
        /// Says the licensing service detected it is running in a virtual machine, where the key
        /// management service is not supported.
        /// </summary>
        public static Object L_MsgError_C004F06B = "Служба лицензирования ПО определила, что она работает на виртуальной машине. Служба Управления Ключами не поддерживается в данном режиме";
        public static Object L_MsgError_C004F074 = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован. Служба Управления Ключами не доступна";
        public static Object L_MsgError_C004F075 = "Служба лицензирования ПО сообщила, что операция не может быть завершена, поскольку служба останавливается";
        public static Object L_MsgError_C004F200 = "Служба лицензирования ПО сообщила, что продукт не является подлинным";
        public static Object L_MsgError_C004F304 = "Служба лицензирования ПО сообщила, что требуемая лицензия не может быть найдена";
        public static Object L_MsgError_C004F305 = "Служба лицензирования ПО сообщила, что в системе, которая должна активировать продукт, не найдены требуемые сертификаты";
        public static Object L_MsgError_C004F30A = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован. Сертификаты не соответствуют условиям лицензии";
        public static Object L_MsgError_C004F30D = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован. Отпечаток неверный";
        public static Object L_MsgError_C004F30E = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован. Сертификат дял отпечатка не может быть найден";
        public static Object L_MsgError_C004F30F = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован. Сертификат не соответствует критериям, определенным в используемой лицензии";
        public static Object L_MsgError_C004F310 = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован. Сертификат не соответствует TPID, определенному в используемой лицензии";
        public static Object L_MsgError_C004F311 = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован. Маркер ПО не может быть использован дял активации";
        public static Object L_MsgError_C004F312 = "Служба лицензирования ПО сообщила, что компьютер не может быть активирован. Сертификат не может использоваться, поскольку его частный ключ экспортабельный";
        /// <summary>
        /// Label for the error code, indented with leading spaces like L_MsgError_Header so that
        /// the code line and the reason line read as one block.
        /// </summary>
        public static Object MSG_ERRCODE = "             Код ошибки: ";
        /// <summary>
        /// Starts with a comma and a space, so it is meant to follow other text on the same line
        /// rather than stand alone. It reports that the product was activated but that the owner
        /// should check the usage rights.
        /// </summary>
        public static Object MSG_INFO_ONLY = ", Служба лицензирования ПО сообщила, что данный продукт был активирован, но владелец должен проверить права на использование продукта.";
        public static Object L_MsgError_Undefined = "";

        /// <summary>
        /// Each language label is written in the language it selects, and the Chinese ones mix in
        /// the English word Interface. A user can therefore find their language whatever the
        /// current interface language is. These fields are mutable like the rest, so a language
        /// switch may overwrite them as well.
        /// </summary>
        public static string TargetLang_RU = "Русский интерфейс (RU)";
        public static string TargetLang_EN = "English Interface (EN)";
        public static string TargetLang_FR = "Interface en français (FR)";
        public static string TargetLang_ES = "Interfaz en Español (ES)";
        public static string TargetLang_VI = "Giao diện Tiếng Việt (VI)";
        public static string TargetLang_CN = "Interface (简体) (CN)";
        public static string TargetLang_TW = "Interface (繁體中文) (TW)";
        public static string MainWindowTXT = "Главное окно";
        public static string AboutTXT = "О Программе";
        /// <summary>
        /// English text with leading spaces to centre it; it stays in English even in this Russian
        /// set, as does SystemPidConfigTXT below.
        /// </summary>
        public static string AllConfigTXT = "         == Identify Key ==";
        public static string SystemPidConfigTXT = "System (only Windows 7-10)";

        public static string KeyTXT = "Ключ:";
        public static string SettingsTXT = "Настройки программы";
        public static string LogFileTXT = "Лог файл";
        public static string LoadFileTXT = "Открыть файл";
        /// <summary>
        /// Filter text made of a display part and a pattern separated by '|'. This is the pair
        /// format of Windows Forms file-dialog filters, so a translation may change only the
        /// display part and must keep the *.key pattern and the pipe.
        /// </summary>
        public static string OpenFileDialog2Txt = "Файлы ключей (*.key)|*.key";
        public static string OpenFileOKTxt = "=== Все операции с файлами выполнены ===";
        /// <summary>
        /// Ends with a colon and a space so that the error detail can be appended directly after
        /// it.
        /// </summary>
        public static string OpenFileErrorTxt = "Невозможно прочитать файл, ошибка: ";
        public static string ConfigNameTxt = "Укажите название конфигурации: ";
        public static string SaveConfigTxt = "Сохранение конфигурации";
        public static string KeyFormatTxt = "Введенный ключ имеет неверный формат";
        public static string KeyFormatCheckTxt = "Проверка ключа";
        public static string AddBlockKeyButtonTxt = "Добавить этот ключ в блокированные";
        public static string DelBlockKeyButtonTxt = "Удалить этот ключ из блокированных";
        public static string DelALLBlockKeyButtonTxt = "Удалить ВСЕ ключи из блокированных";
        public static string AddBlockKeysButtonTxt = "Добавить в базу ключи из файла";
        /// <summary>
        /// The counter prefixes here and on the next line end with a space, ready for a number to
        /// follow.
        /// </summary>
        public static string BlockKeysAddTxt = "Ключей обработано: ";
        public static string BlockKeysTotallTxt = "Ключей всего: ";
        /// <summary>
        /// Typed Object. It names the current interface language together with a translator credit,
        /// so each language set carries its own value here.
        /// </summary>
        public static Object ProgInterfaceTxt = "Интерфейс (Русский): Sample Translator";
        public static string SortKeyTxt = "Сохранять ключи";
        /// <summary>
        /// The spaces inside the label pad "Error" to a fixed width before the colon, so that the
        /// line lines up with other padded labels in the key-check output.
        /// </summary>
        public static string PIDKeyErrorKeyTxt = "Ошибка         : Ключ не определён";
        /// <summary>
        /// Prefix for the total processing time, framed on the left by equals signs.
        /// </summary>
        public static string TotalTimeTxt = "== Время обработки всех ключей: ";
        public static string ActivationCountTxt = "Доступно активаций: ";
        public static string StartTxt = "Старт";
        public static string StopTxt = "Стоп";
        public static string CommentTxt = "Комментарий к ключу:";
        public static string CommentCheckBoxTxt = "Добавлять комментарий к ключу";
        public static string SearchKeyTxt = "Искать ключ:";
        public static string SearchKeyButtonTxt = "Искать";
        public static string CommentAndSearchTxt = "Комментарий";
        public static string BaseBlockedKeyTxt = "База блокированных ключей";
        public static string MessageExitKeysFileTxt = "Сохранить изменения в файле ключей?";
        public static string CaptionExitKeysFileTxt = "Сохранение файла ключей";
        public static string SaveKeysFileTxt = "Сохранить изменения";
        public static string LicenseTypeTxt = "По типу лицензии";
        /// <summary>
        /// This message and the next one name folders literally (RETAIL, MAK, GVLK, OEM, CSVLK and
        /// KEYS). Translations should leave those folder names unchanged, because they describe
        /// where key files actually go.
        /// </summary>
        public static string LicenseTypeMessageTxt = "Файлы ключей будут сохраняться в папках RETAIL, MAK, GVLK, OEM, CSVLK.";
        public static string LicenseTypeMessage2Txt = "Файлы ключей будут сохраняться в папке KEYS.";
        /// <summary>
        /// The embedded \r\n splits the message into two lines: a notice that the key is already in
        /// the base, then a question whether to check the stored keys.
        /// </summary>
        public static string InputKeysMessage = "Добавляемый ключ уже находится в базе программы.\r\nВыполнить проверку ключей находящихся в базе программы?";
        public static string InputKeysMessageCaption = "Добавление ключей";
        public static string TotalKeyCheckedTxt = "Всего ключей в базе: ";
        /// <summary>
        /// Yes, No, Cancel and Ok captions for the program's own dialog buttons.
        /// </summary>
        public static string YESTXT = "Да";
        public static string NOTXT = "Нет";
        public static string CANCELTXT = "Отмена";
        public static string OKTXT = "Ok";
        /// <summary>
        /// Headers for the key list's three columns, in order: key, key information and comment.
        /// </summary>
        public static string LVHeader1TXT = "Ключ";
        public static string LVHeader2TXT = "Информация о ключе";
        public static string LVHeader3TXT = "Комментарий";
        public static string CopyKeysTXT = "Копировать Ключ";
        public static string ChangeCommTXT = "Изменить комментарий";
        public static string SaveTXT = "Сохранить";
        public static string CheckBlockKeysTXT = "Вместе с блокированными";
        public static string CheckMAKKeysTXT = "Обновить информацию о MAK ключе";
        public static string FullCheckMAKKeysTXT = "Выполнить полную проверку ключа";
        public static string TotalBlockedKeysTxt = "Блокированных: ";
        public static string MessageTxt = "Сообщение";
        public static string MessageBlockKeysTxt = "Во время проверки были удалены блокированные ключи.";
        /// <summary>
        /// Txt1 to Txt4 hold labels for copying a key, checking the selected keys, refreshing MAK
        /// key information and adding a comment to a key.
        /// </summary>
        public static string Txt1 = "Копировать ключ";
        public static string Txt2 = "Проверить выбранные ключи";
        public static string Txt3 = "Обновить информацию о MAK ключах";
        public static string Txt4 = "Добавить комментарий к ключу";
        public static string Break = "Прервать Операцию";
        public static string OpenPIDCheckTXT = "Открыть PID Checker";
        public static string FindTXT = "Поиск";
        public static string FileTXT = "Файл";
        public static string ExitTXT = "Выход из программы";
        public static string WorkTXT = "Действие";
        public static string AddKeyTXT = "Добавить ключи";
        public static string InfoTXT = "Информация";
        public static string VersionTXT = "Версия";
        /// <summary>
        /// Two filter pairs: text files first, then key files. Dialog filter indexes count pairs
        /// from 1, so this order decides which type is offered first.
        /// </summary>
        public static string SaveFileDialogTxt = "Текстовый файл (*.txt)|*.txt|Файлы ключей (*.key)|*.key";
        public static string FindBlockedKeysTxt = "Искать выбранные ключи в Базе";
        public static string RepairKeyBaseTxt = "Обслуживание Базы Ключей";
        public static string RepairKeyBase2Txt = "Найти одинаковые ключи";
        public static string PasswordTxt = "Изменить пароль";
        public static string Password0Txt = "Пароль:";
        public static string Password1Txt = "Новый Пароль:";
        public static string Password2Txt = "Повторите Пароль:";
        public static string Password3Txt = "Установить/Изменить пароль";
        public static string Password4Txt = "Защита паролем";
        public static string SaveSelectedKeysToFileTxt = "Сохранить выделенные ключи в текстовом файле";
        public static string SaveBackupKeysToFileTxt = "Сохранить Базу Ключей";
        public static string RestoreBackupKeysToFileTxt = "Восстановить Базу Ключей";
        public static string BackupKeysToFileTxt2 = "Имя файла архива:";
        public static string CBNoViewNotDefKeysTxt = "Скрыть неопределённые ключи";
        public static string CBNoViewCSVLKTxt = "Скрыть CSVLK ключи";
        public static string CBNoViewGVLKTxt = "Скрыть GVLK ключи";
        public static string CBNoViewVOLUMETxt = "Скрыть GVLK ключи";
        public static string CBNoViewOEMTxt = "Скрыть OEM ключи";
        public static string CBNoViewMAKTxt = "Скрыть MAK ключи";
        public static string CBNoViewRETAILTxt = "Скрыть RETAIL ключи";
        public static string CBNoViewWindowsTxt = "Скрыть ключи Windows";
        public static string CBNoViewOfficeTxt = "Скрыть ключи Office";
        public static string CBNoViewDGLICTxt = "Скрыть ключи Digital License";
        public static string CBNoViewEMBEDDEDTxt = "Скрыть ключи Embedded License";
        public static string SaveBlockedKeysTxt = "Сохранить блокированные ключи";
        /// <summary>
        /// Two pairs: text files, then all files.
        /// </summary>
        public static string SaveFileDialog2Txt = "Текстовый файл (*.txt)|*.txt|Все файлы (*.*)|*.*";
        /// <summary>
        /// Four pairs: text files, key files, a VAMT 2/3 export list (*.cilx) and all files. Keep
        /// the pairs in this order when translating, because a filter index refers to a pair by its
        /// position.
        /// </summary>
        public static string OpenFileDialogTxt = "Текстовые файлы (*.txt)|*.txt|Файлы ключей (*.key)|*.key|Export List VAMT 2/3 (*.cilx)|*.cilx|Все файлы (*.*)|*.*";
        public static string ViewBaseKeysTxt = "Настройка отображения ключей";
        public static string MoveBaseKeysToBlockedTxt = "Вы действительно хотите переместить выбранные ключи в блокированные?";
        public static string MoveBaseKeysToBlocked0Txt = "Переместить выбранные ключи в блокированные";
        public static string DelBaseKeysToBlocked0Txt = "Удалить выбранные ключи";
        public static string DelBaseKeysToBlockedTxt = "Вы действительно хотите удалить выбранные ключи?";
        public static string InputBlockedKeyTxt = "Ключ блокирован";
        public static string FindDoubleKeyTotalErrorsTxt = "Обнаружено ошибок: ";
        public static string InstallKeyAndActivTxt = "Установка ключа и активация";
        public static string InstallKeyTxt = "Установить ключ";
        public static string ActivateKeyTxt = "Активировать";
        public static string ActivateTxt = "Активируем";
        public static string InstallKeyTextTxt = "Установка ключа ";
        /// <summary>
        /// Told when another activation attempt is still running. The next line reports a network
        /// problem during Windows activation.
        /// </summary>
        public static string InstallKeyWaitTxt = "Выполняется другая попытка активации, подождите.";
        public static string InstallKeyWait2Txt = "Возникла проблема с сетью при активации Windows.";
        public static string BadKeyTxt = "Установленный ключ неправилен.";
        public static string SystemActivateProblemTxt = "=== Система имеет проблемы с активацией !!! ===";
        public static string SystemActivateNOProblemTxt = "=== Ваша система находится в активированном состоянии. ===";
        public static string BadKey2Txt = "Ключ не подходит для этой редакции Windows.";
        /// <summary>
        /// Row of asterisks used as a visual separator, not as readable text, so it needs no
        /// translation.
        /// </summary>
        public static string TypeTypeTXT = "***************";
        /// <summary>
        /// Leading spaces indent the prompt to choose a key.
        /// </summary>
        public static string NotKeyTxt = "        Выберите ключ";
        public static string ActOfficeTxt = "Активировать Office";
        public static string ActPhoneTxt = "Активация по телефону";
        public static string SaveActTxt = "Сохранить Активацию";
        public static string RestoreActTxt = "Восстановить Активацию";
        public static string ButtonRunsTxt = "Выполняется ...";
        /// <summary>
        /// Banners for the activation-save check: this one refuses to save because activation
        /// problems were found, and the next one allows saving on an activated system.
        /// </summary>
        public static string SystemFoundActivationProblemTxt = "=== Система имеет проблемы с активацией !!! Сохранение недопустимо. ===";
        public static string SystemNotFoundActivationProblemTxt = "=== Система активирована, сохранение активации возможно ===";
        public static string QuestionActivationSaveTxt = "Сохранить активацию Windows и Office?";
        public static string MessagQuestionActivationSaveTxt = "Сохранение активации";
        public static string WindowsProductKeyTxt = "Определённый программой ключ Windows: ";
        public static string WindowsProductKeyWrongTxt = "=== Определённый программой ключ неправилен! ===";
        /// <summary>
        /// Ends with a colon because the last five characters of the key are shown after it; the
        /// user's typed key must match them.
        /// </summary>
        public static string MessageNoGetWindowsKeyTxt = "Программа не может определить ключ Windows. Введите ключ в поле для ввода. Последние 5 знаков ключа должны совпадать с приведёнными ниже:";
        public static string MessageSaveWindowsKeyTxt = "Сохранение ключа Системы";
        public static string MessageActivationNotSavedTxt = "=== Активация не сохранена. Не правильный ключ Windows. ===";
        public static string YourWindowsKeyTxt = "Ваш ключ Windows: ";
        /// <summary>
        /// Opens an equals-sign frame and ends with "folder " so that the folder path can follow.
        /// </summary>
        public static string YourWindowsActivateSavedTxt = "=== Активация сохранена в папку ";
        public static string YourOfficeKeySaveBackupTxt = "Ранее сохранённый ключ Office: ";
        public static string MessageOfficeKeySaveBackupTxt = "Сохранение ключа Office";
        public static string MessageOfficeKeyTxt = "Ваш ключ Office : ";
        public static string MessageNOOfficeKeyTxt = "=== Не введён ключ Office. ===";
        public static string QuestionActivationRestoreTxt = "Восстановить активацию Windows и Office?";
        public static string QuestionActivationRestoreTitleTxt = "Восстановление Активации";
        public static string ActivationRestoreFailedTxt = "=== В указанной папке нет сохранённых активаций!!! ===";
        public static string BackupWrongTxt = "Backup не подходит для восстановления.";
        public static string ERRORTRestoreTxt = "Ошибка восстановления";
        public static string ERRORTRestore2Txt = "=== Восстановление активации невозможно ===";
        public static string BackupKeyTxt = "Сохранённый ключ: ";
        public static string RestoreCompleteTxt = "=== Восстановление активации завершено ===";
        /// <summary>
        /// Yes/no question for restoring a Windows 8 activation save on Windows 8.1. It warns that
        /// the result is unknown.
        /// </summary>
        public static string RestoreWin8TOWin81Txt = "Сохранение активации выполнено на Windows 8, а ваша система Windows 8.1. Можно попробовать восстановить активацию, но результат операции не известен. Начать восстановление Активации?";
        public static string BackupOfficeKeyTxt = "Сохранённый ключ Office ";
        public static string BackupDeleteTxt = "Удалить сохранение активации?";
        public static string ErrorKeyTxt = "Ключ не подходит.";
        /// <summary>
        /// Ends in "0x" so that the exception code can be written straight after it in hexadecimal.
        /// Keep "0x" last when translating; the same holds for WMIA_GVLK_Failed.
        /// </summary>
        public static string WMIA_ErrRunTime = "Ошибка времени исполнения с кодом исключения 0x";
        /// <summary>
        /// Untranslated English errors. The following ones name the objects being created by
        /// identifier (objCtx, objSWbemLocator, objWMIService, colServices), which ties each
        /// message to one step of building a WMI connection.
        /// </summary>
        public static string WMIA_ErrUndefined = "Undefined Error.";
        public static string WMIA_ErrobjCtx = "objCtx creating error.";
        public static string WMIA_ErrobjSWbemLocator = "objSWbemLocator creating error.";
        public static string WMIA_ErrobjWMIService = "objWMIService creating error.";
        public static string WMIA_ErrcolServices = "colServices creating error.";
        /// <summary>
        /// Typed Object like the error texts. It is the framed banner shown after a key is
        /// installed.
        /// </summary>
        public static Object WMIA_GVLK_Successful = "=====   Ключ успешно установлен   =====";
        public static Object WMIA_GVLK_Failed = "Установка ключа ошибочна с кодом исключения 0x";
        /// <summary>
        /// Says the number of saved Office keys does not match the number of installed products.
        /// The next line asks the user to delete the earlier activation save because the product
        /// keys changed.
        /// </summary>
        public static string ErrorKeyTxt3 = "Количество сохранённых ключей Office не соответствует количеству установленных продуктов.";
        public static string ErrorKeyTxt2 = "Изменились ключи продуктов, необходимо удалить предыдущее сохранение активации.";
        /// <summary>
        /// The escaped quotes put "Ok" in quotation marks. That word matches the OKTXT caption, so
        /// the two should change together.
        /// </summary>
        public static string YourOfficeKeySaveTxt = "Если Вы хотите сохранить активацию Office 2010/2013 нажмите \"Ok\". ";
        public static string YourOfficeVisioKeySaveTxt = "Введите ключ для следующего продукта:";
        public static string YourNewKeySaveTxt = "Ключи установленные в системе отличаются от ключей в текущем сохранении активации.";
        public static string InfoaboutLicensesTxt = "======   Информация о лицензиях  ======";
        public static string DelBaseKeysToBlocked2Txt = "Удалить выбранный ключ";
        public static string ShowAllLicenses2Txt = "Все SKU ID";
        public static string LangsMenuTXT = "Изменить язык интерфейса программы";
        /// <summary>
        /// Typed Object. The tooltip tells the user to hold Alt while clicking to remove every
        /// blocked key.
        /// </summary>
        public static Object Button2ToolTipTXT = "Для удаления всех блокированных ключей нажмите и удерживайте \"Alt\"";
        public static string KeyDeletedFromBaseTXT = "Ключи удалённые из базы и из блокированных:";
        public static string KeyAddedToBaseTXT = "Ключи добавленные в базу блокированных:";
        public static string NeedRepairBaseTXT = "!!! Необходимо выполнить обслуживание базы ключей. !!!";
        public static string TestBaseTXT = "Обработка блокированных ключей ...";
        /// <summary>
        /// Prefix for the count of keys still undefined; a number follows after the space.
        /// </summary>
        public static string UndefinedKeysLeftTXT = "Осталось неопределённых ключей : ";
        public static string FindDoubleKey0Txt = " Пожалуйста подождите ...";
        public static string FindDoubleKey1Txt = " Ищем в базе дубликаты ключей ...";
        public static string FindDoubleKey2Txt = " Применение исправлений ...";
        public static string LoadKesBaseTxt = "Загружаем базу ключей ...";
        public static string SaveKesBaseTxt = "Сохраняем базу ...";
        public static string PleaseWaitTxt = "Пожалуйста подождите ...";
        /// <summary>
        /// Lists the #date macro token. Keep "#date" unchanged in translations, because it names
        /// the macro rather than describing it.
        /// </summary>
        public static string MacrosTxt = "Макросы: #date";
        /// <summary>
        /// Ends with an opening quote mark, so the configuration name and a closing quote have to
        /// be appended to form the full prompt.
        /// </summary>
        public static string DelConfigTxt = "Удалить \"";
        /// <summary>
        /// Menu labels for deleting and adding a saved configuration.
        /// </summary>
        public static string DelConfig1Txt = "Удалить конфигурацию";
        public static string AddConfig1Txt = "Добавить конфигурацию";
    }
}
