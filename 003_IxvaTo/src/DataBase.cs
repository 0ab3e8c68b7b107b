using KwSql;

namespace IxvaTo {
    /// <summary>
    /// Holds the shared database handles; every accessor is a plain field read or write, so a
    /// handle stays null until something assigns it and callers must check before use.
    /// </summary>
    public static class DataBase {
        private static CAbstractDataBase _dbBasic;
        private static CAbstractDataBase _dbCalendar;
        private static CAbstractDataBase _dbWbsServis;
        private static CAbstractDataBase _dbGalica;
        /// <summary>
        /// Setting a new value replaces the handle without closing the previous one.
        /// </summary>
        public static CAbstractDataBase Basic {
            get {
                return _dbBasic;
            }
            set {
                _dbBasic = value;
            }
        }

        public static CAbstractDataBase Calendar {
            get {
                return _dbCalendar;
            }
            set {
                _dbCalendar = value;
            }
        }

        public static CAbstractDataBase WbsServis {
            get {
                return _dbWbsServis;
            }
            set {
                _dbWbsServis = value;
            }
        }

        /// <summary>
        /// Nothing opens a separate handle for the admin tables, so until one is set this is the main database.
        /// </summary>
        public static CAbstractDataBase Galica {
            get {
                return _dbGalica ?? _dbBasic;
            }
            set {
                _dbGalica = value;
            }
        }

        /// <summary>
        /// The reservation-list tables (dziennik, spisRezerwacji, CIxvaToAccess) live with the admin tables: the same handle as Galica.
        /// </summary>
        public static CAbstractDataBase Cyrerex {
            get {
                return Galica;
            }
        }
    }
}
