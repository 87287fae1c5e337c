/*
 * Extracts the zip named by the second argument into the folder given first.
 */
#:project ../src
DownloadClassNew.ZipExtractor.Extract(args[0], args[1]);
