#!/usr/bin/env bash
# Sets up the file-server stand-in (run as root; .ci/run calls it): points the stand-in host names at 127.0.0.1,
# makes a CA and a server certificate for them (FileServer.CertificateFile), and makes the CA trusted by the
# system store and by Mono (update-ca-certificates, cert-sync).
set -euo pipefail
HOSTS="files.example updates.example downloads.example s0008597"
grep -q "files.example" /etc/hosts || echo "127.0.0.1 $HOSTS" >> /etc/hosts
DIR=/etc/fileserver-standin
if [ ! -f $DIR/server.pfx ]; then
	mkdir -p $DIR && cd $DIR
	openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=File server stand-in CA" \
		-addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
		-keyout ca.key -out ca.crt 2>/dev/null
	openssl req -newkey rsa:2048 -nodes -subj "/CN=files.example" -keyout server.key -out server.csr 2>/dev/null
	printf "subjectAltName=%s\nextendedKeyUsage=serverAuth\n" "$(echo $HOSTS localhost | sed 's/\([^ ]*\)/DNS:\1/g; s/ /,/g')" > ext.cnf
	openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 3650 -extfile ext.cnf -out server.crt 2>/dev/null
	openssl pkcs12 -export -inkey server.key -in server.crt -certfile ca.crt -passout pass: \
		-keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out server.pfx
	cp ca.crt /usr/local/share/ca-certificates/fileserver-standin.crt
	update-ca-certificates >/dev/null
	cert-sync /etc/ssl/certs/ca-certificates.crt >/dev/null
fi
